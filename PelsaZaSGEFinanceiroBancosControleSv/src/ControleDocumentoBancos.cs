using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv {
	/// <summary>
	/// Gera documentos bancários de processos automáticos (aplicações financeiras).
	/// </summary>
	public class ControleDocumentoBancos : BrabevexControlSv {

		public ControleDocumentoBancos(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>
		/// Grava um documento do tipo idTipo na conta idConta. Com idContaOrigem (transferência, operação 2) o documento
		/// sai de uma conta e entra na outra: de idConta para idContaOrigem quando o tipo é de débito ("D"), senão de
		/// idContaOrigem para idConta; a contrapartida na conta de destino é mantida pelo banco de dados.
		/// </summary>
		public DocumentoBancos GerarDocumentoBancos(int idConta, int idTipo, int idContaOrigem, DateTime data, DateTime dataLancamento,
			string historico, short operacao, string situacao, decimal valor, string empresa) {
			TipoDocumentoBancario tipo = new TipoDocumentoBancario(brabevexPb);
			tipo.Load(idTipo);
			int idContaDocumento = idConta;
			int idContaLancar = idContaOrigem;
			if (idContaOrigem > 0 && tipo.Movimento != "D") {
				idContaDocumento = idContaOrigem;
				idContaLancar = idConta;
			}
			DocumentoBancos documento = new DocumentoBancos(brabevexPb);
			documento.CreateNew();
			documento.SetSProperty(DocumentoBancos.ContaCaixaDocumento_Name, idContaDocumento);
			if (idContaLancar > 0) {
				documento.SetSProperty(DocumentoBancos.ContaCaixaLancar_Name, idContaLancar);
				documento.TipoDocumentoContrapartida = tipo.TipoDocumentoContrapartida;
			}
			documento.Tipo = tipo;
			documento.Data = data;
			documento.DataLancamento = dataLancamento;
			documento.Historico = historico;
			documento.Operacao = operacao;
			documento.Situacao = situacao ?? "";
			documento.Valor = valor;
			documento.FiltroEmpresa = empresa;
			documento.Update(true);
			return documento;
		}
	}
}
