/*
 * One service line of an NFS-e as plain values. Nothing is computed here: the ISS value, the
 * retained ISS and the federal amounts are stored exactly as read, and every decimal stays zero
 * unless filled.
 */
namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Serviço de uma NFS-e importada, com o ISS e os impostos retidos.</summary>
	public class WrapperItemNFSe
	{
		public string CodigoServico { get; set; } = "";
		public string CodigoIBGEMunicipioOcorrenciaFatoGerador { get; set; } = "";
		public decimal Quantidade { get; set; }
		public decimal ValorUnitario { get; set; }
		public decimal ValorTotal { get; set; }
		public decimal Desconto { get; set; }
		public decimal BaseCalculoISS { get; set; }
		public decimal AliquotaISS { get; set; }
		public decimal ValorISS { get; set; }
		public decimal ValorISSRetido { get; set; }
		public decimal ValorINSS { get; set; }
		public decimal ValorPIS { get; set; }
		public decimal ValorCOFINS { get; set; }
		public decimal ValorCSLL { get; set; }
		public decimal ValorIRFF { get; set; }
	}
}
