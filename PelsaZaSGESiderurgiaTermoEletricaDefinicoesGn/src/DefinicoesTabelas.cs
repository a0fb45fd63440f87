/*
 * Defines short string codes for evaluation value kinds and for the equipment an evaluation item
 * originates from, beside an empty class.
 */
namespace PelsaZa.SGE.Siderurgia.TermoEletrica.DefinicoesGn
{
    public class DefinicoesTabelas
    {
        public DefinicoesTabelas()
        {
            
        }
    }
    public struct TipoValorAvaliacao
    {
        public const string MEDIA = "MD";
        public const string VALOR_MINIMO_MAXIMO = "VM";
        public const string VALOR = "VL";
    }

    /// <summary>
    /// Each origin code is one uppercase letter, unlike the two-letter value-kind codes above.
    /// </summary>
    public struct TipoOrigemItemAvaliacaoTermoeletrica
    {
        public const string CALDEIRA = "C";
        public const string TURBINA = "T";
        public const string TORRE_RESFRIAMENTO = "R";
    }
}
