using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Exportacao.FronteiraSv
{
	/// <summary>Server side of SelEmbarqueLoteExportacao: the search over the export shipments.</summary>
	public class SelEmbarqueLoteExportacaoSv : BrabevexDataEntrySv
	{
		public SelEmbarqueLoteExportacaoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(EmbarqueLoteExportacao).FullName) { }
	}
}
