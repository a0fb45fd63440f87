/*
 * Answers the credit analysis request screen's server calls. ProcessOperation routes two named
 * operations, passing a postal code to the address lookup and a funnel id to ObterDadosEnvioEmail,
 * and hands every other name to the base funnel form. ObterDadosEnvioEmail loads the funnel and
 * the e-mail settings, builds a one-row table of SMTP and message fields, and returns it
 * serialized as XML for the screen to send.
 */
using System;
using System.Data;
using System.IO;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of FrmSolicitacaoAnalise: the funnel with its schedules and co-applicants; ObterEnderecoCep3304 = the address of a postal code
	/// (058's ControleEnderecoCep: Logradouro, Bairro, Municipio key as a BrabevexHashTable text, "" when unknown); ObterDadosEnvioEmail3338 = the credit
	/// request e-mail to the funnel's correspondent (table "Email" as XML, "" without an e-mail setting or a recipient).
	/// </summary>
	public class FrmSolicitacaoAnaliseSv : FunilVendaFormularioSv
	{
		public FrmSolicitacaoAnaliseSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "ObterEnderecoCep3304":
					return BrabevexRemoteMethod.MountReturnedSet(new PelsaZa.OfficeManager.ControleSv.ControleEnderecoCep(brabevexPb).obterInformacoesEndereco(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["cep"])), brabevexThread);
				case "ObterDadosEnvioEmail3338":
					return BrabevexRemoteMethod.MountReturnedSet(ObterDadosEnvioEmail(Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idFunil"])), brabevexThread);
			}
			return base.ProcessOperation(methodName, parameters);
		}

		public string ObterDadosEnvioEmail(int idFunil)
		{
			FunilVendaEmpreendimento funil = new FunilVendaEmpreendimento(brabevexPb);
			// Checked in this order so Correspondente.Email is read only after Correspondente is
			// known to be non-null.
			if (!funil.Exists(idFunil, false) || funil.Correspondente == null || funil.Correspondente.Email.Length == 0)
				return "";
			ConfiguracoesEmail configuracoes = new ConfiguracoesEmail(brabevexPb);
			configuracoes.LoadSet();
			if (!configuracoes.HasObjects)
				return "";
			ConfiguracaoEmail config = configuracoes.CurrentObject;
			DataTable email = new DataTable("Email");
			foreach (string coluna in new string[] { "Servidor", "Porta", "Login", "Senha", "Remetente", "Destinatario", "Assunto", "Texto" })
				email.Columns.Add(coluna, typeof(string));
			// Values follow the column order above; a Porta of 0 or less falls back to "25", and
			// with UsarAutenticacao off, Login and Senha go out empty.
			email.Rows.Add(config.ServidorSMTP, config.Porta > 0 ? config.Porta.ToString() : "25", config.UsarAutenticacao ? config.Login : "", config.UsarAutenticacao ? config.Senha : "",
				config.EmailRemetente, funil.Correspondente.Email, "Solicitação de análise de crédito - funil " + funil.Numero,
				"Interessado: " + funil.Nome + "<br>CPF: " + funil.CNP
				+ "<br>Documentos analisados: " + funil.DocumentosAnalisados);
			DataSet ds = new DataSet("DadosEmail");
			ds.Tables.Add(email);
			StringWriter xml = new StringWriter();
			// WriteXml makes DadosEmail the root element, with one Email element per row, so the
			// screen reads the data back by those names.
			ds.WriteXml(xml);
			return xml.ToString();
		}
	}
}
