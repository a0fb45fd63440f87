/*
 * Exposes one charcoal ticket as read-only display text for printing, through uppercase string
 * properties that a ControleImpressao print run can read. Both constructors end in Iniciar, which
 * stores the ticket and resolves the XML template path into the inherited arquivoXML field. Every
 * property reads the stored ticket, so none can run before Iniciar. Most properties print an empty
 * string when the source value is null, unset (DateTime.MinValue) or not positive. The four
 * observation and address texts are wrapped to the inherited quantidadeColunas width on first read
 * and then cached in fields.
 */
using System;
using PelsaZa.SGE.Siderurgia.Entidade;
using System.IO;
using PelsaZa.SGE.Siderurgia.ControleSv;
using PelsaZa.SGE.ControleSv;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Context;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleSv
{
    /// <summary>
    /// Print controller for a charcoal ticket; it only formats values and never writes to the
    /// ticket.
    /// </summary>
    public class ControleImpressaoTicket : ControleImpressao
    {
        #region Variaveis e Constantes

        /// <summary>
        /// Returned by ObterNomeElementoRaiz and also used as the prefix of the generated HTML file
        /// name.
        /// </summary>
        private const string ELEMENTO_RAIZ = "TICKETCARVAO";
        /// <summary>
        /// Three decimals with group separators, e.g. 1234.5 becomes "1,234.500" under an en-US
        /// culture; the separators follow the current culture.
        /// </summary>
        private const string FORMATO_METRAGEM = "#,##0.000";
        /// <summary>
        /// Whole numbers with grouping, so fractions are rounded away: 15230.6 prints as "15,231"
        /// under an en-US culture.
        /// </summary>
        private const string FORMATO_PESO = "#,##0";
        /// <summary>
        /// Shared labels that turn the ticket's automatic/manual weighing flags into text.
        /// </summary>
        private const string PESAGEM_AUTOMATICA = "Automática";
        private const string PESAGEM_MANUAL = "Manual";

        /// <summary>
        /// Set only by Iniciar; the print properties dereference it without a null check.
        /// </summary>
        private Ticket ticket = null;

        /// <summary>
        /// Caches for wrapped text. Null means the text has not been computed yet, and the setters
        /// can overwrite the cached value.
        /// </summary>
        private string _enderecoOrigem = null;
        private string _observacaoDescarga = null;
        private string _observacaoEntrada = null;
        private string _observacaoSaida = null;

        #endregion Variaveis

        #region Construtores

        /// <summary>
        /// Builds a Ticket on the same broker and loads it by id before handing it to Iniciar.
        /// </summary>
        public ControleImpressaoTicket(BrabevexPersistenceBroker brabevexPb, int idTicket)
            : base(brabevexPb)
        {
            Ticket ticket = new Ticket(brabevexPb);
            ticket.Load(idTicket);

            Iniciar(ticket);
        }

        public ControleImpressaoTicket(BrabevexPersistenceBroker brabevexPb, Ticket ticket)
            : base(brabevexPb)
        {
            // Rejects a null ticket up front, because every print property would otherwise fail
            // later during printing.
            if (ticket == null) throw new ArgumentNullException("Nenhum ticket dado para impressão.");

            Iniciar(ticket);
        }

        #endregion Construtores

        #region Métodos

        private void Iniciar(Ticket ticket)
        {
            this.ticket = ticket;

            // ControleBalanca supplies the template file name, with "TICKETCARVAO.xml" passed in
            // as the requested name. The result is joined under the relative Bin\ModelosImpressao
            // folder, so it resolves against the process's working directory.
            String nomeArquivo = new ControleBalanca(this.brabevexPb).ObterNomeArquivoImpressao("TICKETCARVAO.xml");
            arquivoXML = Path.Combine("Bin\\ModelosImpressao\\", nomeArquivo);
        }

        public override String GerarNomeArquivoHTML()
        {
            // Concatenates the root name, the session user id and the current tick count. For user
            // "u1" at tick 1234 the name is "TICKETCARVAOu11234.html". The tick count keeps calls
            // at different instants from colliding.
            return ELEMENTO_RAIZ + this.Thread.Session.UserId + DateTime.Now.Ticks + ".html";
        }

        public override String ObterNomeElementoRaiz()
        {
            return ELEMENTO_RAIZ;
        }

        #endregion Métodos

        #region Propriedades para Impressão

        public String NUMERO { get { return ticket.Numero.ToString(); } }

        public String ALTURAMAISMENOS { get { return ticket.AlturaMaisMenos; } }

        /// <summary>
        /// A zero or negative measurement prints blank rather than "0.000". The length and width
        /// measurements follow the same rule.
        /// </summary>
        public String ALTURAMEDIDA { get { return ticket.AlturaMedida > 0 ? ticket.AlturaMedida.ToString(FORMATO_METRAGEM) : String.Empty; } }

        public String BALANCEIROENTRADA { get { return ticket.BalanceiroEntrada == null ? String.Empty : ticket.BalanceiroEntrada.PsFormat(); } }

        public String BALANCEIROSAIDA { get { return ticket.BalanceiroSaida == null ? String.Empty : ticket.BalanceiroSaida.PsFormat(); } }

        public String CAIXOTEIRO { get { return ticket.Caixoteiro == null ? String.Empty : ticket.Caixoteiro.PsFormat(); } }

        public String CLASSECARVAO { get { return ticket.ClasseCarvaoRecebido == null ? String.Empty : ticket.ClasseCarvaoRecebido.PsFormat(); } }

        public String COMPRIMENTOMEDIDO { get { return ticket.ComprimentoMedido > 0 ? ticket.ComprimentoMedido.ToString(FORMATO_METRAGEM) : String.Empty; } }

        public String DATAENTRADA { get { return ticket.DataEntrada == DateTime.MinValue ? String.Empty : ticket.DataEntrada.ToShortDateString(); } }

        public String DATAENTRADADESCARGA { get { return ticket.DataEntradaDescarga == DateTime.MinValue ? String.Empty : ticket.DataEntradaDescarga.ToShortDateString(); } }

        public String DATASAIDA { get { return ticket.DataSaida == DateTime.MinValue ? String.Empty : ticket.DataSaida.ToShortDateString(); } }

        public String DATASAIDADESCARGA { get { return ticket.DataSaidaDescarga == DateTime.MinValue ? String.Empty : ticket.DataSaidaDescarga.ToShortDateString(); } }

        /// <summary>
        /// Unlike the measured dimensions, densities and discounts are always printed, even when
        /// they are zero.
        /// </summary>
        public String DENSIDADESECA { get { return ticket.DensidadeSeca.ToString(FORMATO_METRAGEM); } }

        public String DENSIDADESEMUMIDADE { get { return ticket.DensidadeSemUmidade.ToString(FORMATO_METRAGEM); } }

        public String DENSIDADEUMIDA { get { return ticket.DensidadeUmida.ToString(FORMATO_METRAGEM); } }

        public String DESCONTOTERRA { get { return ticket.DescontoTerra.ToString(FORMATO_METRAGEM); } }

        public String DESCONTOTICO { get { return ticket.DescontoTico.ToString(FORMATO_METRAGEM); } }

        /// <summary>
        /// Stored as a fraction and printed as a percentage with two decimals: 0.0425 becomes
        /// "4.25".
        /// </summary>
        public String DESCONTOTERRAPERCENTUAL { get { return (ticket.DescontoTerraPercentual * 100).ToString("0.00"); } }

        public String DIFERENCAALTURA
        {
            get
            {
                // Default é "+", pois "" se refere a default.
                string positivoNegativo = "+";
                // Only the value "E" yields a minus sign. Any other value, including empty, keeps
                // "+". For example, "E" with a difference of 0.25 prints "-0.250".
                if (ticket.AlturaMaisMenos == "E") 
                    positivoNegativo = "-";
                return positivoNegativo + ticket.DiferencaAltura.ToString(FORMATO_METRAGEM); 
            }
        }

        /// <summary>
        /// An empty CNP prints blank; otherwise the value is masked through ControleFormatos. The
        /// company properties assume that EmpresaTicket and its Pessoa are present.
        /// </summary>
        public String EMPRESACNPJ { get { return ticket.EmpresaTicket.Pessoa.CNP == String.Empty ? string.Empty : ControleFormatos.MascararCPF_CNPJ(ticket.EmpresaTicket.Pessoa.CNP); } }
            
        public String EMPRESARAZAOSOCIAL { get { return ticket.EmpresaTicket.Pessoa.RazaoSocial; } }

        public String EMPRESAINSCRICAOESTADUAL { get { return ticket.EmpresaTicket.Pessoa.InscrEstadual; } }

        public String EMPRESAENDERECO { get { return ticket.EmpresaTicket.Pessoa.EnderecoPessoa.ToString(); } }

        public String EMPRESATELEFONE { get { return ticket.EmpresaTicket.Pessoa.TelefonesDaPessoa(true, false, false); } }

        public String ENDERECOORIGEM
        {
            get
            {
                // Se não foi informado o endereco de origem
                if (ticket.EnderecoOrigem == null) 
                    return string.Empty;
                else
                {
                    // Wrapped once per instance, using quantidadeColunas as it stands at the first
                    // read. A later change to the column count does not rewrap the cached text.
                    if (_enderecoOrigem == null)
                    {
                        _enderecoOrigem = ObterQuebraLinhaFormatado(ticket.EnderecoOrigem.ToString(), quantidadeColunas);
                    }
                    return _enderecoOrigem;                    
                }
            }
            // A set value is only returned while the ticket has an origin address; without one,
            // the getter returns empty regardless. Setting null forces the text to be recomputed
            // on the next read.
            set { _enderecoOrigem = value; }
        }

        public String FORNECEDORCARVAO { get { return ticket.FornecedorCarvao == null ? string.Empty : ticket.FornecedorCarvao.PessoaCredor.Nome; } }

        public String FORNECEDORCARVAOCODIGO { get { return ticket.FornecedorCarvao == null ? string.Empty : ticket.FornecedorCarvao.Codigo.ToString(); } }

        public String HORAENTRADA { get { return ticket.HoraEntrada; } }

        public String HORAENTRADADESCARGA { get { return ticket.HoraEntradaDescarga; } }

        public String HORASAIDA { get { return ticket.HoraSaida; } }

        public String HORASAIDADESCARGA { get { return ticket.HoraSaidaDescarga; } }

        public String LARGURAMEDIDA { get { return ticket.LarguraMedida > 0 ? ticket.LarguraMedida.ToString(FORMATO_METRAGEM) : String.Empty; } }

        public String LOTEDESTINO { get { return ticket.LoteDestino == null ? string.Empty : ticket.LoteDestino.NumeroLote; } }

        public String METRAGEM { get { return ticket.Metragem.ToString(FORMATO_METRAGEM); } }

        public String METREIRO { get { return ticket.Metreiro == null ? String.Empty : ticket.Metreiro.PsFormat(); } }

        public String MOTORISTA { get { return ticket.MotoristaVeiculo == null ? string.Empty : ticket.MotoristaVeiculo.PessoaMotorista.Nome; } }

        /// <summary>
        /// The driver's CPF is printed as stored, without the mask applied to the company CNPJ.
        /// </summary>
        public String MOTORISTACPF { get { return ticket.MotoristaVeiculo == null ? string.Empty : ticket.MotoristaVeiculo.PessoaMotorista.CNP; } }

        /// <summary>
        /// Prints as "city name - state abbreviation".
        /// </summary>
        public String MUNICIPIODESMATE { get { return ticket.MunicipioDesmate == null ? string.Empty : string.Format("{0} - {1}", ticket.MunicipioDesmate.Nome, ticket.MunicipioDesmate.EstadoMunicipio.Sigla); } }

        /// <summary>
        /// Requires both a plate and a city on that plate; otherwise the field is blank.
        /// </summary>
        public String MUNICIPIOPLACA { get { return ticket.PlacaVeiculo != null && ticket.PlacaVeiculo.Cidade != null ? string.Format("{0} - {1}", ticket.PlacaVeiculo.Cidade.Nome, ticket.PlacaVeiculo.Cidade.EstadoMunicipio.Sigla) : string.Empty; } }

        public String OBERVACAODESCARGA
        {
            get
            {
                if (_observacaoDescarga == null)
                {
                    // Same lazy wrap-and-cache pattern as ENDERECOORIGEM, but with no check for a
                    // missing source value before wrapping.
                    _observacaoDescarga = ObterQuebraLinhaFormatado(ticket.ObervacaoDescarga, quantidadeColunas);
                }
                return _observacaoDescarga;
            }
            set { _observacaoDescarga = value; }
        }

        public String OBSERVACAOENTRADA
        {
            get
            {
                if (_observacaoEntrada == null)
                {
                    _observacaoEntrada = ObterQuebraLinhaFormatado(ticket.ObservacaoEntrada, quantidadeColunas);
                }
                return _observacaoEntrada;
                
            }
            set { _observacaoEntrada = value; }
        }

        public String OBSERVACAOSAIDA
        {
            get 
            {
                if (_observacaoSaida == null)
                {
                    _observacaoSaida = ObterQuebraLinhaFormatado(ticket.ObservacaoSaida, quantidadeColunas);
                }
                return _observacaoSaida;
            }
            set { _observacaoSaida = value; }
        }

        /// <summary>
        /// True prints "Automática" and false prints "Manual"; the entry and exit weighings below
        /// use the same pair of labels.
        /// </summary>
        public String PESAGEMDESCARGAAUTOMATICA { get { return ticket.PesagemDescargaAutomatica ? PESAGEM_AUTOMATICA : PESAGEM_MANUAL; } }

        /// <summary>
        /// A weight of zero, as on a ticket that has not yet been weighed, prints blank instead of
        /// "0". The net weight and tare follow the same rule.
        /// </summary>
        public String PESOBRUTO { get { return ticket.PesoBruto > 0 ? ticket.PesoBruto.ToString(FORMATO_PESO) : String.Empty; } }

        public String PESOENTRADAAUTOMATICO { get { return ticket.PesoEntradaAutomatico ? PESAGEM_AUTOMATICA : PESAGEM_MANUAL; } }

        public String PESOLIQUIDO { get { return ticket.PesoLiquido > 0 ? ticket.PesoLiquido.ToString(FORMATO_PESO) : string.Empty; } }

        public String PESOSAIDAAUTOMATICO { get { return ticket.PesoSaidaAutomatico ? PESAGEM_AUTOMATICA : PESAGEM_MANUAL; } }

        /// <summary>
        /// Prints empty when the ticket has no plate, as do the vehicle dimension properties.
        /// </summary>
        public String PLACA { get { return ticket.PlacaVeiculo == null ? String.Empty : ticket.PlacaVeiculo.Placa; } }

        public String PORTEIROENTRADA { get { return ticket.PorteiroEntrada == null ? string.Empty : ticket.PorteiroEntrada.PsFormat(); } }

        public String PORTEIROSAIDA { get { return ticket.PorteiroSaida == null ? string.Empty : ticket.PorteiroSaida.PsFormat(); } }

        public String TARA { get { return ticket.Tara > 0 ? ticket.Tara.ToString(FORMATO_PESO) : String.Empty; } }

        public String TRANSPORTADOR { get { return ticket.TransportadorCarvao == null ? String.Empty : ticket.TransportadorCarvao.PessoaCredor.Nome; } }

        public String TRANSPORTADORCODIGO { get { return ticket.TransportadorCarvao == null ? string.Empty : ticket.TransportadorCarvao.Codigo.ToString(); } }

        public String TRANSPORTADORCNPJ { get 
        { 
            // Nested conditional: a missing carrier or a carrier whose CNP is null both print
            // blank. Otherwise the CNP is printed unmasked.
            return ticket.TransportadorCarvao == null? string.Empty : ticket.TransportadorCarvao.PessoaCredor.CNP == null ? string.Empty : ticket.TransportadorCarvao.PessoaCredor.CNP; 
        } 
        }

        public String TRANSPORTADORENDERECO
        { 
            get { return ticket.TransportadorCarvao == null ? String.Empty : ticket.TransportadorCarvao.PessoaCredor.EnderecoPessoa.ToString(); } 
        }

        /// <summary>
        /// Multiplied by the decimal literal 100.0m, so 0.123 prints as "12.30".
        /// </summary>
        public String UMIDADE { get { return (ticket.Umidade * 100.0m).ToString("0.00"); } }

        /// <summary>
        /// Vehicle dimensions need a plate and a positive value; the length and width below follow
        /// the same rule.
        /// </summary>
        public String VEICULOALTURA { get { return ticket.PlacaVeiculo != null && ticket.PlacaVeiculo.Altura > 0 ? ticket.PlacaVeiculo.Altura.ToString(FORMATO_METRAGEM) : String.Empty; } }

        public String VEICULOCOMPRIMENTO { get { return ticket.PlacaVeiculo != null && ticket.PlacaVeiculo.Comprimento > 0 ? ticket.PlacaVeiculo.Comprimento.ToString(FORMATO_METRAGEM) : string.Empty; } }

        public String VEICULOLARGURA { get { return ticket.PlacaVeiculo != null && ticket.PlacaVeiculo.Largura > 0 ? ticket.PlacaVeiculo.Largura.ToString(FORMATO_METRAGEM) : string.Empty; } }

		/// <summary>
		/// The vehicle type code and description print blank when the ticket has no vehicle type.
		/// </summary>
		public String CODIGOTIPOVEICULO { get { return ticket.TipoVeiculoPresente != null ? ticket.TipoVeiculoPresente.Codigo : String.Empty; } }

		public String DESCRICAOTIPOVEICULO { get { return ticket.TipoVeiculoPresente != null ? ticket.TipoVeiculoPresente.Descricao : String.Empty; } }

        /// <summary>
        /// Read at the moment the property is evaluated, in the current culture's default format.
        /// It does not match the tick count embedded in the HTML file name.
        /// </summary>
        public String DATAHORAATUAL { get { return DateTime.Now.ToString(); } }

        /// <summary>
        /// The same session user id that GerarNomeArquivoHTML puts into the file name.
        /// </summary>
        public String USUARIOLOGADO { get { return this.Thread.Session.UserId; } }

        #endregion
    }
}
