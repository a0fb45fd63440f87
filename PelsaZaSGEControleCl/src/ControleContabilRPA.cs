using System.Windows.Forms;

using Brabevex.Client.Component.Compounds.Forms;
	
namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Freelancer receipts account purely on the interface switch, with no type or credor check.
	/// </summary>
	public class ControleContabilRPA : ControleContabil
	{
		public ControleContabilRPA(BrabevexEntryForm formOrigem, Brabevex.Client.Component.Compounds.BrabevexGrid gridLctos, TabControl tabsContainer, 
			                         TabPage tabGridsLctos, bool interfaceContabilAtiva, bool lancamentosPrimeiraFormula)
			                         : base(formOrigem, gridLctos, tabsContainer, tabGridsLctos, interfaceContabilAtiva, lancamentosPrimeiraFormula)
		{ }
		
		/// <summary>
		/// Verifica se o documento contabiliza (interface contábil ativa)
		/// </summary>
		/// <returns>Indica se o documento contabiliza</returns>
		public bool VerificarSeDocumentoContabiliza() { return InterfaceContabilAtiva; }	
	}
}
