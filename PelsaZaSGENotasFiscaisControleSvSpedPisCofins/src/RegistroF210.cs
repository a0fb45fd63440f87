/*
 * Holds one budgeted-cost credit line that belongs to an F200 and turns it into one text line,
 * writing its amounts, CSTs and rates in a fixed order between PreencherInicio and PreencherFim;
 * nothing here is computed.
 */
using System.Text;
using System.Data.Odbc;


namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{	
	/// <summary>
	/// One F210 line of budgeted-cost credit under F200. It has no children.
	/// </summary>
	public class RegistroF210 : ModeloRegistro
	{
		public decimal ValorTotalCustoOrcado;
		public decimal ValorSemDireitoCredito;
		public decimal BaseCalculoCreditoAjustado;
		public decimal BaseCalculoCreditoReferentePeriodo;
		public string CSTPIS;
		public decimal AliquotaPIS;
		public decimal ValorCreditoPISUtilizado;
		public string CSTCOFINS;
		public decimal AliquotaCOFINS;
		public decimal ValorCreditoCOFINSUtilizado;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				// This returns null, not an empty array, so any caller that loops over Filhos has
				// to check for null first.
				return null;
			}
		}
		private RegistroF200 _paiF200;
		public RegistroF200 PaiF200
		{ 
			get
			{
				return _paiF200;
			}
		}

		/// <summary>
		/// Passing the F200 here does not add this record to it; it only appears under its parent
		/// after AdicionarRegistroF210 is called.
		/// </summary>
		public RegistroF210(RegistroF200 pai)
			: base("F210")
		{
			_paiF200 = pai;
		}

		public override string ToString()
		{
			StringBuilder stb = new StringBuilder();
			this.PreencherInicio(stb);
			PreencherCampo(stb, this.CodigoRegistro);
			// The order of these calls is the order of the fields in the output line, so
			// reordering them changes the layout.
			PreencherCampo(stb, this.ValorTotalCustoOrcado);
			PreencherCampo(stb, this.ValorSemDireitoCredito);
			PreencherCampo(stb, this.BaseCalculoCreditoAjustado);
			PreencherCampo(stb, this.BaseCalculoCreditoReferentePeriodo);
			PreencherCampo(stb, this.CSTPIS);
			// Rates are written as percentages, the same way as in F200.
			PreencherCampoPercentual(stb, this.AliquotaPIS);
			PreencherCampo(stb, this.ValorCreditoPISUtilizado);
			PreencherCampo(stb, this.CSTCOFINS);
			PreencherCampoPercentual(stb, this.AliquotaCOFINS);
			PreencherCampo(stb, this.ValorCreditoCOFINSUtilizado);
			this.PreencherFim(stb);

			return stb.ToString();
		}
	}
}
