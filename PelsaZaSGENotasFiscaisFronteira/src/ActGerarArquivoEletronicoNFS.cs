/*
 * Asks the server to build an invoice's electronic file and saves it on this machine. The
 * constructor adds fields to the shared panel and then calls Concluir. Prepare fills both
 * drop-downs on each activation. Processar runs after the base class's required-field check. It
 * enforces the contingency data, sends six parameters to the Gerar operation and writes the
 * returned Arquivo row to disk. It then lists any rows in the optional PossiveisErros table.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// The NF-e file of an output invoice (frm:3247), opened after its save (136, 139) or typed alone: emission form (normal or a
	/// contingency, which needs date, time and justification), layout version and the DANFE mail flag, as 015 does for entry invoices.
	/// The server's file is kept in the user's ArquivoEletronico folder.
	/// </summary>
	public class ActGerarArquivoEletronicoNFS : ActNotaFiscalSaidaBase
	{
		private const string FORM_VERSION = "1";
		private BrabevexAppObject componFormaEmissaoNFe;
		private BrabevexAppObject componFormatoArquivo;
		private BrabevexBoolean componEnviarDANFE;
		private BrabevexDate componData;
		private BrabevexNum componHora;
		private BrabevexText componJustificativa;

		public ActGerarArquivoEletronicoNFS(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Gerar Arquivo Eletrônico da Nota Fiscal de Saída")
		{
			componFormaEmissaoNFe = painel.Lista(1, "FormaEmissaoNFe", "Forma de Emissão", true);
			componFormatoArquivo = painel.Lista(2, "FormatoArquivo", "Versão do Leiaute", true);
			componEnviarDANFE = painel.Marca(3, "EnviarDANFE", "Enviar DANFE por e-mail");
			componData = painel.Campo<BrabevexDate>(4, "Data", "Data da Contingência", 80, false);
			componData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componHora = painel.Campo<BrabevexNum>(5, "Hora", "Hora da Contingência", 50, false);
			componHora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			componJustificativa = painel.Campo<BrabevexText>(6, "Justificativa", "Justificativa da Contingência", 530, false);
			Concluir("3247", FORM_VERSION);
		}

		public override void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			BrabevexHashTable versoes = new BrabevexHashTable();
			versoes.Add("VERSAO_200", "2.00");
			versoes.Add("VERSAO_310", "3.10");
			versoes.Add("VERSAO_400", "4.00");
			// VERSAO_400 is the preselected key, so a user who leaves the list alone gets layout
			// 4.00.
			Utilidades.MontarDropDownList(ref componFormatoArquivo, versoes, "VERSAO_400");
			// The codes and labels pair by position; code "1" ("Normal") is the one Processar
			// tests for.
			Utilidades.MontarDropDownList(ref componFormaEmissaoNFe, new object[] { "1", "2", "3", "4", "5", "6", "7" },
				new object[] { "Normal", "Contingência Formulário de Segurança", "Contingência SCAN", "Contingência DPEC", "Contingência FS-DA", "Contingência SVC-AN", "Contingência SVC-RS" });
			// Preselects Normal, so the contingency check in Processar only applies once the user
			// picks another form.
			componFormaEmissaoNFe.Validate("Normal");
		}

		protected override void Processar()
		{
			// Only code "1" counts as normal; every other code is handled as a contingency.
			bool normal = Convert.ToString(componFormaEmissaoNFe.EKValue) == "1";
			DateTime data = Utilidades.ObterValorCampoData(componData);
			// For example, code "3" with a date and a time but an empty justification raises error
			// 2 and throws. In the base class, Mostrar adds a generic error only when none is
			// pending, so this message is the one shown.
			if (!normal && (data == DateTime.MinValue || Convert.ToString(componHora.EKValue).Length == 0 || Convert.ToString(componJustificativa.EKValue).Length == 0))
			{
				Thread.Exception.Raise("OfficeManager", 2, "Para contingência ou SCAN, informe data, hora e justificativa.");
				throw new InvalidOperationException(Thread.Exception.FullDescription);
			}
			BrabevexHashTable pars = new BrabevexHashTable(6);
			pars["idNota"] = NotaFiscal;
			pars["formaEmissao"] = normal ? "1" : Convert.ToString(componFormaEmissaoNFe.EKValue);
			// Built as the date in yyyy-MM-dd form, a space, then the hour field's raw EKValue.
			pars["contingencia"] = normal || data == DateTime.MinValue ? "" : data.ToString("yyyy-MM-dd") + " " + componHora.EKValue;
			// For a normal emission the justification is sent empty even if one was typed.
			pars["justificativa"] = normal ? "" : Convert.ToString(componJustificativa.EKValue);
			pars["formato"] = Convert.ToString(componFormatoArquivo.EKValue);
			pars["enviarDanfe"] = Utilidades.ObterValorCampoBoolean(componEnviarDANFE);
			DataSet retorno = Operacao("Gerar", pars);
			// If the Arquivo table has no rows, Rows[0] throws, and the base class's catch shows
			// that error.
			DataRow arquivo = retorno.Tables["Arquivo"].Rows[0];
			// SpecialFolder.Personal is the user's documents folder; CreateDirectory does nothing
			// if the folder already exists.
			string pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ArquivoEletronico");
			Directory.CreateDirectory(pasta);
			string nome = Path.Combine(pasta, Convert.ToString(arquivo["NomeArquivo"]));
			// WriteAllText replaces any earlier file with the same name.
			File.WriteAllText(nome, Convert.ToString(arquivo["Arquivo"]));
			MessageBox.Show(this, "Arquivo eletrônico gerado: " + nome, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			// Tables[name] returns null when the server sent no such table, hence the null test.
			DataTable erros = retorno.Tables["PossiveisErros"];
			if (erros != null && erros.Rows.Count > 0)
			{
				// The file is already saved at this point; this list only warns before
				// transmission.
				ListaMensagens2 lista = new ListaMensagens2(Text, "O arquivo eletrônico de remessa foi gerado, mas apresenta as seguintes características que podem " +
					"resultar em erro de validação ao tentar transmitir o arquivo para a SEFAZ.", MessageBoxButtons.OK);
				lista.DefinirMensagens(erros);
				lista.ShowDialog(this);
			}
		}
	}
}
