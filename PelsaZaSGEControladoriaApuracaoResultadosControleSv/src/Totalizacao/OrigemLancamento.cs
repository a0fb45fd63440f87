/*
 * Holds a posting's source data, which the report copies into detail rows: texts, origin id,
 * module and note, plus optional item names with matching item values.
 */
namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    /// <summary>
    /// Informações sobre a origem, que originou um lançamento (que trafegará em <see cref="PseudoLancamento" />).
    /// </summary>
    public class OrigemLancamento
    {
        public int EntidadeId
        {
            get { return _entidadeId; }
            set { _entidadeId = value; }
        }
        public string EntidadeOrigem
        {
            get { return _entidadeOrigem; }
            set { _entidadeOrigem = value; }
        }
        public string NomeCredor
        {
            get { return _nomeCredor; }
            set { _nomeCredor = value; }
        }
        public string Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }
        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        /// <summary>
        /// Item names. When non-empty, the report makes one detail row per item and reads
        /// ValoresItens at the same index.
        /// </summary>
        public string[] Itens
        {
            get { return _itens; }
            set { _itens = value; }
        }
        /// <summary>
        /// Values paired with Itens by index; it needs at least as many entries as Itens for the
        /// report to read them.
        /// </summary>
        public decimal[] ValoresItens
        {
            get { return _valoresItens; }
            set { _valoresItens = value; }
        }
        public string Modulo
        {
            get { return _modulo; }
            set { _modulo = value; }
        }
        public string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        /// <summary>
        /// Text fields start as empty strings. The arrays start as null, which the report treats as
        /// having no items.
        /// </summary>
        private string _entidadeOrigem = string.Empty;
        private string _nomeCredor = string.Empty;
        private string _numero = string.Empty;
        private string _tipo = string.Empty;
        private int _entidadeId;
        private string[] _itens;
        private decimal[] _valoresItens;
        private string _modulo = string.Empty;
        private string _observacao = string.Empty;
    }
}
