using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
	/// <summary>
	/// Descrições de formatação (PsFormat) de entidades relacionadas a documentos.
	/// </summary>
    public class ControlePSFormat : BrabevexControlSv
    {
        /// <summary>
        /// Inicializa uma nova instância da classe ControlePSFormat
        /// </summary>
        /// <param name="brabevexPbk">brabevexPbk</param>
        public ControlePSFormat(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
        {
        }

        /// <summary>
        /// Retorna a descrição para a Documento.PsFormat
        /// </summary>
        /// <param name="idCliente">idCliente</param>
        public string ClientePS(int idCliente)
        {
            Cliente cliente = new Cliente(brabevexPb);
            cliente.Load(idCliente);
            return cliente.PsFormat();
        }

        /// <summary>
        /// Retorna a descrição para a Documento.NaturezaPsFormat
        /// </summary>
        /// <param name="idNatureza">idNatureza</param>
        public string NaturezaPS(int idNatureza)
        {
            Natureza natureza = new Natureza(brabevexPb);
            natureza.Load(idNatureza);
            return natureza.PsFormat();
        }


        /// <summary>
        /// Retorna a descrição para o Documento.AgenteRecebedor.PsFormat
        /// </summary>
        /// <param name="idAgenteRecebedor">idAgenteRecebedor</param>
        public string AgenteRecebedorPS(int idAgenteRecebedor)
        {
            AgenteRecebedor agenterecebedor = new AgenteRecebedor(brabevexPb);
            agenterecebedor.Load(idAgenteRecebedor);
            return agenterecebedor.PsFormat();
        }

        /// <summary>
        /// Retorna a descrição para a ConsolidacaoNota.AgenteComercial.PsFormat
        /// </summary>
        /// <param name="idCliente">idCliente</param>
        public string AgenteComercialPS(int idCliente)
        {
            // The parameter is named idCliente, but it is used as the AgenteComercial id.
            AgenteComercial agente = new AgenteComercial(this.brabevexPb);
            agente.Load(idCliente);
            return agente.PsFormat();
        }

        /// <summary>
        /// Retorna a descrição para a ConsolidacaoNota.CentroResultado.PsFormat
        /// </summary>
        /// <param name="idcentro">idcentro</param>
        public string CentroResultadoPS(int idcentro)
        {
            CentroResultado centroresultado = new CentroResultado(brabevexPb);
            centroresultado.Load(idcentro);
            return centroresultado.PsFormat();
        }
    }
}
