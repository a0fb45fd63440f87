namespace Brabevex.Client.Data
{
	/// <summary>How the client holds a type's objects (the values of the type list sent to the server).</summary>
	internal enum CONTAINER_TYPE
	{
		LIST = 1
	}
}
