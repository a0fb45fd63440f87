/*
 * Holds one summary row as a mutable object with an integer IdForno, a string Elemento and
 * decimals Dia and Mes, each stored without checks.
 */
namespace PelsaZa.SGE.Siderurgia.Producao.ControleSv.RelatorioGerencial.Modelo
{
    public class ResumoAnaliseEscoria
    {
        int idForno;
        public int IdForno
        {
            get { return idForno; }
            set { idForno = value; }
        }

        /// <summary>
        /// Stays null until set, since nothing initializes it; the numeric fields start at zero.
        /// </summary>
        string elemento;
        public string Elemento
        {
            get { return elemento; }
            set { elemento = value; }
        }

        decimal dia;
        public decimal Dia
        {
            get { return dia; }
            set { dia = value; }
        }

        decimal mes;
        public decimal Mes
        {
            get { return mes; }
            set { mes = value; }
        }
    }
}
