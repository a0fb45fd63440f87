/*
 * Models an authorised document series (1700) and its number ranges (1710). A 1700 keeps its 1710
 * children in a private list filled by AdicionarRegistro1710. Filhos and Registros1710 hand out
 * fresh arrays built from that list. ToString writes the 1700 line, closes it, and then passes the
 * builder to PreencherFilhos. Each 1710 writes only the register code and its start and end
 * numbers.
 */
using System.Collections.Generic;
using System.Text;


namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Document number range under a 1700. Filhos is null, so callers walking children must handle
    /// null.
    /// </summary>
    public class Registro1710 : ModeloRegistro
    {
        #region Atributos
        private Registro1700 _pai1700;
        #endregion

        #region Filhos
        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }
        #endregion //Filhos

        #region Parent
        public Registro1700 Pai1700
        {
            get
            {
                return _pai1700;
            }
        }
        #endregion //Parent

        #region Fields
        public long NumeroInicial;
        public long NumeroFinal;
        #endregion //Fields

        public Registro1710(Registro1700 pai)
            : base("1710")
        {
            _pai1700 = pai;
        }

        /// <summary>
        /// The line holds the register code and the two range bounds, in that order, exactly as
        /// stored.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, NumeroInicial);
            PreencherCampo(sb, NumeroFinal);
            PreencherFim(sb);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Authorised document series with its number range and authorisation. It owns its 1710 ranges.
    /// </summary>
    public class Registro1700 : ModeloRegistro
    {
        #region atributos
        private Registro1001 _pai1001;
        private List<Registro1710> listaRegistros1710 = new List<Registro1710>();
        #endregion

        #region Filhos
        public override ModeloRegistro[] Filhos
        {
            get
            {
                // Each read builds a new array, in the order the 1710 records were added.
                List<ModeloRegistro> lista = new List<ModeloRegistro>();
                lista.AddRange(Registros1710);
                return lista.ToArray();
            }
        }
        #endregion //Filhos

        #region Parent
        public Registro1001 Pai1001
        {
            get
            {
                return _pai1001;
            }
        }
        #endregion //Parent

        #region Properties
        public Registro1710[] Registros1710
        {
            get
            {
                // Returns a copy, so replacing elements of the returned array does not change the
                // list this record writes from.
                return listaRegistros1710.ToArray();
            } 
        }
        #endregion //Properties

        #region Campos
        public string CodigoDispositivoAutorizado;
        public string ModeloDocumento;
        public string Serie;
        public string Subserie;
        public long NumeroInicial;
        public long NumeroFinal;
        public string NumeroAutorizacao;
        #endregion //Campos

        public Registro1700(Registro1001 pai)
            : base("1700")
        {
            _pai1001 = pai;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CodigoDispositivoAutorizado);
            PreencherCampo(sb, ModeloDocumento);
            PreencherCampo(sb, Serie);
            PreencherCampo(sb, Subserie);
            // These bounds belong to the series itself and are separate from the ranges in the
            // 1710 children.
            PreencherCampo(sb, NumeroInicial);
            PreencherCampo(sb, NumeroFinal);
            PreencherCampo(sb, NumeroAutorizacao);
            base.PreencherFim(sb);
            // PreencherFilhos runs only after PreencherFim has closed the 1700's own line.
            base.PreencherFilhos(sb);
            return sb.ToString();
        }

        public void AdicionarRegistro1710(Registro1710 r1710)
        {
            // Unlike the other Adicionar methods there is no Contains check, and 1710 has no
            // Equals override, so adding the same instance twice writes it twice.
            listaRegistros1710.Add(r1710);
        }
    }
}
