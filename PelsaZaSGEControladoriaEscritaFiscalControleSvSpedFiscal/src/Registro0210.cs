/*
 * Holds one 0210 record under a 0200 parent, with item, quantity, unit and loss values. Equality
 * and hashing use only CodigoItem, so hash-based or Contains-based collections treat two 0210
 * records for the same item as one.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class Registro0210 : ModeloRegistro
    {
        private Registro0200 _pai0200;

        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }

        public Registro0200 Pai0200
        {
            get
            {
                return _pai0200;
            }
        }

        public Registro0210(Registro0200 _0200)
            : base("0210")
        {
            _pai0200 = _0200;
        }

        public string CodigoItem;
        public decimal Quantidade;
        public string Unidade;
        public decimal Perda;

        public override bool Equals(object obj)
        {
            if(obj == null) return false;
            if(obj == this) return true;
            // Exact type comparison, so an instance of a derived class never equals a base
            // instance, even with the same item code.
            if(obj.GetType() != GetType()) return false;
            Registro0210 lhs = (Registro0210)obj;
            // object.Equals treats two null item codes as equal, and one null as unequal, without
            // throwing.
            return object.Equals(CodigoItem, lhs.CodigoItem);
        }
        public override int GetHashCode()
        {
            // Hashes the same single field that Equals compares, so records that are equal always
            // produce the same hash code.
            return UtilHashCode(CodigoItem);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CodigoItem);
            PreencherCampo(sb, Quantidade, 6);
            PreencherCampo(sb, Perda, 4);
            PreencherFim(sb);
            return sb.ToString();
        }
    }
}
