/*
 * Optional record "5" asking the bank to e-mail the bill to the payer; it keeps only its sequence
 * number and the document, and reads the address from the document's client when the writer asks.
 */
using System;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa
{
	public class DetalheOpcionalEnvioEmailCobrancaEscritural : ComponenteArquivoRemessa
    {
		public const string TIPO_SERVICO = "01";
        private DocumentosReceber _documento;

        /// <summary>
        /// Endereço de email para envio dos boletos gerados aos clientes.
        /// </summary>
        public string EnderecoEmailSacado
        {
            get
            {
                // Read on each call and trimmed, so a null document, client, person or e-mail
                // raises NullReferenceException here.
                return this._documento.ClienteDocumento.PessoaCliente.Email.Trim();
            }
        }

		public DetalheOpcionalEnvioEmailCobrancaEscritural(int sequencialRegistro)
			: base(sequencialRegistro)
		{
			this.identificacaoRegistro = "5";
			this._sequencialRegistro = sequencialRegistro;
		}

		public void AlimentarDetalheOpcionalEnvioEmail(DocumentosReceber documento)
		{
            this._documento = documento;
		}
	}
}
