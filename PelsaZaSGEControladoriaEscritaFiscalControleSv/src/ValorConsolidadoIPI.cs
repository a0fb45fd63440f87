/*
 * Holds one read-only IPI tax total for a CFOP and CST pair, with accounting value, IPI base and
 * IPI amount, all set once by the constructor and exposed only through getters. Equality and
 * hashing look only at CFOP and CST, so two records with the same pair but different amounts count
 * as the same entry.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public class ValorConsolidadoIPI
    {
        // Fields
        private string _cfop = string.Empty;
        private string _cst = string.Empty;
        private decimal _valorContabil = 0;
        private decimal _baseCalculoIPI = 0;
        private decimal _valorIPI = 0;
       

        // Constructor
        public ValorConsolidadoIPI(string cfop, string cst, decimal valorContabil, decimal baseCalculoIPI, decimal valorIPI)
        {
            _cfop = cfop;
            _cst = cst;
            _valorContabil = valorContabil;
            _baseCalculoIPI = baseCalculoIPI;
            _valorIPI = valorIPI;
        }

        // PublicProperties
        public string CFOP
        {
            get { return _cfop; }
        }
        public string CST
        {
            get { return _cst; }
        }
        public decimal ValorContabil
        {
            get { return _valorContabil; }
        }
        public decimal BaseCalculoIPI
        {
            get { return _baseCalculoIPI; }
        }
        public decimal ValorIPI
        {
            get { return _valorIPI; }
        }

        // PublicMethods
        public override bool Equals(object obj)
        {
            // Verifica se o tipo do parametro é o mesmo da instancia atual
            if (obj == null || this.GetType() != obj.GetType())
            {
                // Exact type match is required, so an instance of a derived class never equals a
                // base-class instance even with the same CFOP and CST.
                return false;
            }

            // Verifica se a instancia atual é igual a outra instancia pelo campo chave
            if (this.CFOP == ((ValorConsolidadoIPI)obj).CFOP && 
                this.CST == ((ValorConsolidadoIPI)obj).CST )
            {
                // The three amounts are ignored, so records that differ only in values compare
                // equal.
                return true;
            }

            return false;
        }
        public override int GetHashCode()
        {
            // Equal CFOP and CST give the same concatenated string and thus the same hash, which
            // keeps this consistent with Equals.
            return (this.CFOP + this.CST).GetHashCode();
        }
    }
}
