/*
 * Holds one M620 adjustment to an M610 contribution, identified by adjustment code plus direction
 * indicator, with M625 children. The parent M610 looks it up through Equals and sums Valor into
 * its increase total when the indicator is "1" and into its reduction total when it is "0".
 * ToString writes this line and then each M625 in the order it was added.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroM620 : ModeloRegistro
    {
        private RegistroM610 _paiM610;

        public RegistroM620(RegistroM610 pai)
            : base("M620")
        {
            this._paiM610 = pai;
        }

        
        /// <summary>
        /// Fills the two identity fields, so this constructor also builds the probe used by
        /// RegistroM610.EncontrarRegistroM620.
        /// </summary>
        public RegistroM620(RegistroM610 pai, string codigoTipoAjuste, string reducaoAcrescimo)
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
                lista.AddRange(listaRegistrosM625);
                // Only M625 records are children; the returned array is a fresh copy.
                return (ModeloRegistro[])lista.ToArray(typeof(ModeloRegistro));
            }
        }

        public RegistroM610 PaiM610
        {
            get
            {
                return _paiM610;
            }
        }

        public RegistroM625[] RegistrosM625
        {
            get
            {
                return (RegistroM625[])listaRegistrosM625.ToArray(typeof(RegistroM625));
            }
        }

        

        /// <summary>
        /// The parent sums Valor only for "1" (increase) or "0" (reduction); any other value is
        /// written out but left out of both totals.
        /// </summary>
        public string IndicadorTipoAjuste;
        public decimal Valor;
        public string Codigo;
        public string NumeroDocumento;
        public string DescricaoResumida;        
        public DateTime DataReferencia;

        private ArrayList listaRegistrosM625 = new ArrayList();
        public void AdicionarRegistroM625(RegistroM625 r)
        {
            // Appends without checking for duplicates.
            listaRegistrosM625.Add(r);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            if (obj.GetType() != GetType()) return false;
            RegistroM620 obj2 = (RegistroM620)obj;
            // Code and indicator together are the key, so the same code can appear once per
            // direction.
            return (Equals(Codigo, obj2.Codigo)) && (Equals(IndicadorTipoAjuste, obj2.IndicadorTipoAjuste));
        }

        public override int GetHashCode()
        {
            // Matches the M510 hash scheme: the code hash times 117 plus the indicator hash.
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

            // The M625 lines are appended after this record's own line.
            foreach (ModeloRegistro reg in Filhos)
            {
                sb.Append(reg.ToString());
            }

            return sb.ToString();
        }
    }
}
