using Brabevex.Server.Forms;

namespace Brabevex.Server
{
	/// <summary>A screen's own server class (beside the generic one) as screens declare it.</summary>
	public interface IBrabevexSideSv : IBrabevexFormSv
	{
	}
}
