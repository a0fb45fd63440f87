namespace Brabevex.Client.Presentation
{
	/// <summary>Indexes of BrabevexPresentationContext.ImageList's images (the order LoadStaticSkin adds them) by name.</summary>
	public enum BrabevexImageList
	{
		Pesquisa = 12
	}
}
