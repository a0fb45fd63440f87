/*
 * Holds an item as six read-only strings set once by the constructor, with equality and hashing
 * decided by the code alone.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins.POCO {
    public class Item {
        string _codigo = string.Empty;
        string _descricao = string.Empty;
        string _genero = string.Empty;
        string _ncm = string.Empty;
        string _tipo = string.Empty;
        string _unidade = string.Empty;

        /// <summary>
        /// Arguments come in the order code, description, NCM, genre, type, unit, so NCM is passed
        /// before genre even though the fields list genre first.
        /// </summary>
        public Item ( string codigo, string descricao, string ncm, string genero, string tipo, string unidade ) {
            _codigo = codigo;
            _descricao = descricao;
            _genero = genero;
            _ncm = ncm;
            _tipo = tipo;
            _unidade = unidade;
        }

        #region Propriedades.............................................

        public string Codigo {
            get { return _codigo; }
        }

        public string Descricao {
            get { return _descricao; }
        }

        public string Unidade {
            get { return _unidade; }
        }

        public string Tipo {
            get { return _tipo; }
        }

        public string NCM {
            get { return _ncm; }
        }

        public string Genero {
            get { return _genero; }
        }
        #endregion

        /// <summary>
        /// Only Codigo is compared, so items with the same code but different descriptions are
        /// equal, and a subclass instance never equals a plain Item because the runtime types must
        /// match.
        /// </summary>
        public override bool Equals ( object obj ) {
            if ( obj == null || GetType ( ) != obj.GetType ( ) ) return false;

            if ( Codigo == ( (Item)obj ).Codigo ) { return true; }
            else { return false; }
        }

        /// <summary>
        /// Uses the same single field that Equals compares, so equal items land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode ( ) {
            return Codigo.GetHashCode ( );
        }

    }
}
