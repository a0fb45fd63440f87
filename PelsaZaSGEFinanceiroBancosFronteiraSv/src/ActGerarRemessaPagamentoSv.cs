/*
 * Writes the payment remittance file of a bordereau. Process hands the bordereau id, sequence and
 * folder to Gerar, which checks the document and walks from its account to the agency's bank. It
 * gets that bank's layout from PadraoBancos, lets the layout write the file, and stores the
 * returned file name on the document. The layout returns a Hashtable, read for the keys
 * NomeArquivoRemessa and Path.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>
	/// Server side of ActGerarRemessaPagamento: the CNAB 240 payment file of a bordereau (a document whose type's Documento is "BD"),
	/// written by the layout of its bank's PadraoPagtoEletronico (042 PadraoBancos.ObterPadrao / GerarArquivoPagamento) into the folder
	/// typed or the bank's CaminhoGeracaoPagamento; the file name is kept in the document's NomeArquivoRemessa. Table "Resultado" (Mensagem, Arquivo).
	/// </summary>
	public class ActGerarRemessaPagamentoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public ActGerarRemessaPagamentoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			return Gerar(ParametroSv.Id(pars["Bordero"]), ParametroSv.Id(pars["Sequencial"]), ParametroSv.Texto(pars["Caminho"]));
		}

		public DataSet Gerar(int idBordero, int sequencial, string caminho)
		{
			if (idBordero <= 0)
				ParametroSv.Falhar(Thread, "Informe o borderô.");
			DocumentoBancos bordero = new DocumentoBancos(brabevexPb);
			bordero.Load(idBordero);
			// A document with no type fails this check the same way as one of another type.
			if (bordero.Tipo == null || bordero.Tipo.Documento != "BD")
				ParametroSv.Falhar(Thread, "Documento deve ser do tipo Borderô.");
			if (bordero.Situacao == "C")
				ParametroSv.Falhar(Thread, "O borderô " + bordero.Numero + " está cancelado.");
			// A missing account or agency also leaves banco null, so all three gaps give the same
			// message.
			Banco banco = bordero.ContaCaixaDocumento == null || bordero.ContaCaixaDocumento.AgenciaConta == null ? null : bordero.ContaCaixaDocumento.AgenciaConta.BancoAgencia;
			if (banco == null)
				ParametroSv.Falhar(Thread, "A conta do borderô não tem agência e banco.");
			PadraoBancos padrao = PadraoBancos.ObterPadrao(banco.PadraoPagtoEletronico, brabevexPb);
			if (padrao == null)
				ParametroSv.Falhar(Thread, "O banco " + banco.Numero + " não tem padrão de pagamento eletrônico.");
			// With no folder typed, none is created here and the empty path goes to the layout.
			if (caminho.Length > 0)
				Directory.CreateDirectory(caminho);
			// A sequence of zero or less becomes 1.
			Hashtable arquivo = padrao.GerarArquivoPagamento(idBordero, sequencial <= 0 ? 1 : sequencial, caminho);
			// Convert.ToString turns a missing key into an empty string, so the update then clears
			// the column rather than leaving it as it was.
			brabevexPb.ExecuteNonQuery("update documentosbancos set nomearquivoremessa = @p0 where autoid = @p1", Convert.ToString(arquivo["NomeArquivoRemessa"]), idBordero);
			DataTable resultado = new DataTable("Resultado");
			resultado.Columns.Add("Mensagem", typeof(string));
			resultado.Columns.Add("Arquivo", typeof(string));
			resultado.Rows.Add("Arquivo de remessa gerado: " + arquivo["Path"], Convert.ToString(arquivo["Path"]));
			DataSet set = new DataSet("Resultado");
			set.Tables.Add(resultado);
			return set;
		}
	}
}
