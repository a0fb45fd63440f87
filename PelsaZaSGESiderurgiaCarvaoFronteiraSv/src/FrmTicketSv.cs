/*
 * Registers a server-side data-entry form and the other forms and actions it can reach. Both
 * constructors pass their arguments to the base class and then install the type definition that
 * MetaDef builds from the base thread. The form identifies itself through the fixed key in Url and
 * the string in Version. AppendHRefs and AppendVRefs each fill a caller-supplied table with
 * provider entries keyed by "frm:" identifiers, adding a key only when it is absent. Calling
 * either method more than once therefore leaves the table unchanged after the first call.
 */
using System;
using Brabevex.Collections;
using Brabevex.Exceptions;

using Brabevex.Reflection;
using Brabevex.Security;
using Brabevex.Server;
using Brabevex.Server.Boundary;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Forms;

using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;
using PelsaZa.SGE.Siderurgia.Carvao.Relatorios;
using PelsaZa.SGE.Siderurgia.Carvao;
using PelsaZa.SGE.Financeiro.ContasPagar.Fronteira;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using PelsaZa.SGE.Siderurgia.Producao.Fronteira;
using PelsaZa.SGE.Fronteira;
using PelsaZa.SGE.Siderurgia.Fronteira;
using PelsaZa.OfficeManager.Fronteira;
using PelsaZa.SGE.Siderurgia.Producao;
using PelsaZa.SGE.Financeiro.ContasPagar;
using PelsaZa.SGE.NotasFiscais;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
    public partial class FrmTicketSv : BrabevexDataEntrySv, IBrabevexSideSv {

        private const string PACOTE_MENSAGENS_ERRO = "TicketSv";

        /// <summary>
        /// Version returns this value unchanged. Because it is an instance field rather than a
        /// const, each form instance holds its own copy.
        /// </summary>
        private string FORM_VERSION = "7bd488e9-5b08-448e-a98b-60e53cd27094";


        /// <summary>
        /// This constructor takes container info as well as the persistence broker. The base
        /// constructor runs before this body, so base.Thread is already set up when MetaDef reads
        /// it.
        /// </summary>
        public FrmTicketSv(BrabevexContainerCInfo info, BrabevexPersistenceBroker pb) : base(info, pb) {

            this.BrabevexSetTypeDef(MetaDef(base.Thread));
        }


		/// <summary>
		/// This constructor takes only the persistence broker and otherwise does the same work as
		/// the one above, so both paths end with the same type definition installed.
		/// </summary>
		public FrmTicketSv(BrabevexPersistenceBroker pb) : base(pb) {

			this.BrabevexSetTypeDef(MetaDef(base.Thread));
		}

        /// <summary>
        /// This override adds no cleanup of its own. All release of resources is left to the base
        /// class.
        /// </summary>
        public override void Dispose()
        {

            base.Dispose();
        }

        /// <summary>
        /// Url returns the same "frm:" key format that the reference tables below use for other
        /// forms.
        /// </summary>
        public string Url
        {
            get { return "frm:1748"; }
        }

        public string Version
        {
            get { return FORM_VERSION; }
        }



        /// <summary>
        /// Each entry is written only if its key is missing, so an entry already placed by the
        /// caller or another form is kept as it is. For example, if refs already holds "frm:128",
        /// that value stays and the remaining keys are still added. Each BrabevexProviderInfo
        /// repeats its table key as the sixth argument, so the key and the info always name the
        /// same identifier. When you add an entry, keep both in step.
        /// </summary>
        public override void AppendHRefs(BrabevexHashTable refs) {

			if (!refs.Contains("frm:4320"))
                    refs["frm:4320"] = new BrabevexProviderInfo("", "ActGerarOrdensPagamentoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActGerarOrdensPagamentoCarvao", "", "frm:4320", "");

			if (!refs.Contains("frm:3851"))
                    refs["frm:3851"] = new BrabevexProviderInfo("", "FrmTipoPlantioEucalipto", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoPlantioEucalipto", "", "frm:3851", "");

			if (!refs.Contains("frm:2358"))
                    refs["frm:2358"] = new BrabevexProviderInfo("", "ActLancarVolateis", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActLancarVolateis", "", "frm:2358", "");
			
			// The namespace is passed as a plain string. This entry therefore needs no matching
			// using directive, even though its namespace differs from the ones imported above.
			if (!refs.Contains("frm:4612"))
                    refs["frm:4612"] = new BrabevexProviderInfo("", "FrmRomaneioSilvicultura", "PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira", "FrmRomaneioSilvicultura", "", "frm:4612", "");

			if (!refs.Contains("frm:3584"))
                    refs["frm:3584"] = new BrabevexProviderInfo("", "ActGerarNotasFiscaisCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActGerarNotasFiscaisCarvao", "", "frm:3584", "");

			if (!refs.Contains("frm:128"))
                    refs["frm:128"] = new BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "FrmEmpresa", "", "frm:128", "");

			if (!refs.Contains("frm:1837"))
                    refs["frm:1837"] = new BrabevexProviderInfo("", "ActDialogoAutenticacao", "PelsaZa.OfficeManager.Fronteira", "ActDialogoAutenticacao", "", "frm:1837", "");

			if (!refs.Contains("frm:1125"))
                    refs["frm:1125"] = new BrabevexProviderInfo("", "FrmMunicipio", "PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "", "frm:1125", "");

			if (!refs.Contains("frm:293"))
                    refs["frm:293"] = new BrabevexProviderInfo("", "FrmDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmDocumento", "", "frm:293", "");
			
			if (!refs.Contains("frm:1787"))
                    refs["frm:1787"] = new BrabevexProviderInfo("", "FrmFazenda", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmFazenda", "", "frm:1787", "");

			if (!refs.Contains("frm:1738"))
                    refs["frm:1738"] = new BrabevexProviderInfo("", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "");

			if (!refs.Contains("frm:1127"))
                    refs["frm:1127"] = new BrabevexProviderInfo("", "FrmEndereco", "PelsaZa.OfficeManager.Fronteira", "FrmEndereco", "", "frm:1127", "");

			if (!refs.Contains("frm:1603"))
                    refs["frm:1603"] = new BrabevexProviderInfo("", "FrmNotaFiscalSaida", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", "", "frm:1603", "");

			if (!refs.Contains("frm:1744"))
                    refs["frm:1744"] = new BrabevexProviderInfo("", "FrmGuiaAmbiental", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmGuiaAmbiental", "", "frm:1744", "");
			
			if (!refs.Contains("frm:2109"))
                    refs["frm:2109"] = new BrabevexProviderInfo("", "FrmVeiculo", "PelsaZa.SGE.Fronteira", "FrmVeiculo", "", "frm:2109", "");

			if (!refs.Contains("frm:275"))
                    refs["frm:275"] = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "");

			if (!refs.Contains("frm:4080"))
                    refs["frm:4080"] = new BrabevexProviderInfo("", "ActFotodoTicket", "PelsaZa.SGE.Siderurgia.Fronteira", "ActFotodoTicket", "", "frm:4080", "");

			if (!refs.Contains("frm:2282"))
                    refs["frm:2282"] = new BrabevexProviderInfo("", "ActCancelarTicketCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActCancelarTicketCarvao", "", "frm:2282", "");
            
            if (!refs.Contains("frm:1601"))
                    refs["frm:1601"] = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "", "frm:1601", "");
            
            // This entry points at a type in the Relatorios namespace, while the others point at
            // Fronteira namespaces. It is still registered in the same table and in the same way.
            if (!refs.Contains("frm:1884"))
                    refs["frm:1884"] = new BrabevexProviderInfo("", "RptTicket", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios", "RptTicket", "", "frm:1884", "");

			if (!refs.Contains("frm:2165"))
                    refs["frm:2165"] = new BrabevexProviderInfo("", "FrmReferenciaPreco", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmReferenciaPreco", "", "frm:2165", "");

			if (!refs.Contains("frm:2094"))
                    refs["frm:2094"] = new BrabevexProviderInfo("", "FrmLoteProducao", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", "", "frm:2094", "");

			if (!refs.Contains("frm:1736"))
                    refs["frm:1736"] = new BrabevexProviderInfo("", "FrmClasseCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmClasseCarvao", "", "frm:1736", "");
			if (!refs.Contains("frm:1890"))
                    refs["frm:1890"] = new BrabevexProviderInfo("", "FrmBoletimPagamento", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmBoletimPagamento", "", "frm:1890", "");

			if (!refs.Contains("frm:1582"))
                    refs["frm:1582"] = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "");

			// This is the last entry in this table. Its order does not matter, because every entry
			// is guarded by its own Contains check rather than by its position.
			if (!refs.Contains("frm:1768"))
                    refs["frm:1768"] = new BrabevexProviderInfo("", "FrmContratoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmContratoCarvao", "", "frm:1768", "");
		}

		/// <summary>
		/// This method follows the same add-if-absent rule as AppendHRefs but fills a separate
		/// table with three entries. Keys here do not clash with the other table, since neither
		/// method checks the other's keys.
		/// </summary>
		public override void AppendVRefs(BrabevexHashTable refs) {

			if (!refs.Contains("frm:1762"))
                    refs["frm:1762"] = new BrabevexProviderInfo("", "FrmAlarme", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmAlarme", "", "frm:1762", "");

			if (!refs.Contains("frm:1760"))
                    refs["frm:1760"] = new BrabevexProviderInfo("", "FrmPesagem", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmPesagem", "", "frm:1760", "");

			// If the caller's table already holds this key, the existing value is kept. With an
			// empty table, the method ends with exactly three entries.
			if (!refs.Contains("frm:1881"))
                    refs["frm:1881"] = new BrabevexProviderInfo("", "FrmComposicaoCustoCarvao", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmComposicaoCustoCarvao", "", "frm:1881", "");

		}

    }
}
