using System.Windows.Forms;

using Brabevex.Client.Component.Compounds.Forms;
	
namespace PelsaZa.SGE.ControleCl
{
	public class ControleContabilSuprimentos : ControleContabil
	{
		private dlgVerificadorTipoDocumento verificadorTipo = null;
		private bool tipoDocumentoContabiliza = false;
		private int idUltimoTipoDocumento = 0;

		public ControleContabilSuprimentos(BrabevexEntryForm formOrigem, Brabevex.Client.Component.Compounds.BrabevexGrid gridLctos, TabControl tabsContainer, TabPage tabGridsLctos, 
			                                 bool interfaceContabilAtiva, bool lancamentosPrimeiraFormula, dlgVerificadorTipoDocumento verificadorTipo)
			                                 : base(formOrigem, gridLctos, tabsContainer, tabGridsLctos, interfaceContabilAtiva, lancamentosPrimeiraFormula)
		{ this.verificadorTipo = verificadorTipo; }

		/// <summary>
		/// Verifica se o documento se o tipo do documento contabiliza
		/// </summary>
		/// <param name="idTipo">Id do tipo do documento a ser verificado (zero se não houver)</param>
		/// <returns>Indica se o documento contabiliza pelo código</returns>
		public bool VerificarSeDocumentoContabiliza(int idTipo) 
		{ 
			// Unlike the other controllers, zero is not excluded here, so the verifier is also
			// called with id 0 when the id changes to it.
			if (idTipo != idUltimoTipoDocumento) 
			{ 
				tipoDocumentoContabiliza = verificadorTipo(idTipo); 
				idUltimoTipoDocumento = idTipo; 
			}

			// A zero type always gives false regardless of the verifier's answer.
			DocumentoContabiliza = (idTipo > 0 && InterfaceContabilAtiva && tipoDocumentoContabiliza); 
			return DocumentoContabiliza; 
		}

		public delegate bool dlgVerificadorTipoDocumento(int idTipo);
	}
}
