/*
 * Holds one M510 adjustment to an M500 credit, identified by adjustment code plus direction
 * indicator, with its own M515 children. The parent M500 finds existing adjustments through this
 * Equals and sums Valor by EhAcrescimo. ToString writes this line followed by every M515 added
 * through AdicionarRegistroM515.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroM510 : ModeloRegistro
    {
        private RegistroM500 _paiM500;

        public RegistroM510(RegistroM500 pai)
            : base("M510")
        {
            this._paiM500 = pai;
        }

        
        /// <summary>
        /// Sets the two fields that make up the identity, so a record built this way can serve as a
        /// lookup probe.
        /// </summary>
        public RegistroM510(RegistroM500 pai, string codigoTipoAjuste, string reducaoAcrescimo)
            : this(pai)
        {
            this.Codigo = codigoTipoAjuste;
            this.IndicadorTipoAjuste = reducaoAcrescimo;
        }

        public override ModeloRegistro[] Filhos
        {
            get
            {
                ArrayList lista = new ArrayList();
                lista.AddRange(listaRegistrosM515);
                // Returns a fresh array, so callers cannot change the internal list through it.
                return (ModeloRegistro[])lista.ToArray(typeof(ModeloRegistro));
            }
        }

        public RegistroM500 PaiM500
        {
            get
            {
                return _paiM500;
            }
        }

        public RegistroM515[] RegistrosM515
        {
            get
            {
                return (RegistroM515[])listaRegistrosM515.ToArray(typeof(RegistroM515));
            }
        }

        

        public string IndicadorTipoAjuste;
        public decimal Valor;
        public string Codigo;
        public string NumeroDocumento;
        public string DescricaoResumida;        
        public DateTime DataReferencia;

        private ArrayList listaRegistrosM515 = new ArrayList();
        public void AdicionarRegistroM515(RegistroM515 r)
        {
            // Appends without checking for duplicates.
            listaRegistrosM515.Add(r);
        }

        public bool EhAcrescimo
        {
            get
            {
                // True only for "1". Anything else, including null or empty, counts as a reduction
                // in the M500 totals.
                return IndicadorTipoAjuste == "1";
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            if (obj.GetType() != GetType()) return false;
            RegistroM510 obj2 = (RegistroM510)obj;
            // Code and direction together form the key. For example, code "01" with "1" and code
            // "01" with "0" are two distinct adjustments.
            return (Equals(Codigo, obj2.Codigo)) && (Equals(IndicadorTipoAjuste, obj2.IndicadorTipoAjuste));
        }

        public override int GetHashCode()
        {
            // Multiplying the code hash by 117 keeps the same code with different directions from
            // always colliding.
            return UtilHashCode(Codigo) * 117 + UtilHashCode(IndicadorTipoAjuste);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, IndicadorTipoAjuste);
            PreencherCampo(sb, Valor);
            PreencherCampo(sb, Codigo);
            PreencherCampo(sb, NumeroDocumento);
            PreencherCampo(sb, DescricaoResumida);
            PreencherCampo(sb, DataReferencia);
            PreencherFim(sb);

            // The M515 children follow the M510 line in insertion order.
            foreach (ModeloRegistro reg in Filhos)
            {
                sb.Append(reg.ToString());
            }

            return sb.ToString();
        }
    }
}
