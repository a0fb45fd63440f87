/*
 * Holds a cash or bank account's flags and bank data, identified by Codigo alone. Two instances
 * with the same Codigo are equal and hash alike, so SaldosContasCaixas merges their balances under
 * one key.
 */
namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo
{
    public class ContaCaixa
    {
        #region Campos

        public int AutoId;
        public bool Aplicacao;
        public bool Ativa;
        public string Banco;
        public string BancoNumero;
        public string Codigo;
        public bool EhConta;
        public bool GeraFluxoCaixa;

        #endregion

        #region Metodos

        /// <summary>
        /// Compares only Codigo and requires the exact same runtime type. Two accounts whose Codigo
        /// is null count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            if (obj.GetType() != GetType()) return false;
            ContaCaixa outra = (ContaCaixa)obj;

            return object.Equals(Codigo, outra.Codigo);
        }

        public override int GetHashCode()
        {
            return Codigo != null ? Codigo.GetHashCode() : 0;
        }

        public override string ToString()
        {
            return string.Format("{0}/{1}/{2}",Codigo,BancoNumero,Banco);
        } 

        #endregion
    }
}
