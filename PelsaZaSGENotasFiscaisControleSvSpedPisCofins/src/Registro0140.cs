/*
 * Builds a 0140 record for one establishment and collects its child records 0145, 0150, 0190, 0200
 * and 0450. The constructor always creates the single 0145 child, while the four lists grow
 * through the Adicionar methods, each of which ignores an entry the list already contains. Filhos
 * and ToString both read the BlocoP P001 movement flag through the parent chain, so Pai0001 and
 * the builder behind it must be set before either is called. ToString writes the 0140 line first
 * and then appends each child's text in a fixed order: 0145, then 0150, 0190, 0200 and 0450.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class Registro0140 : ModeloRegistro
    {
        /// <summary>
        /// Parent record. Its PaiBloco0.Builder chain is read whenever Filhos or ToString runs.
        /// </summary>
        private Registro0001 _pai0001;
        private Registro0145 _0145;

        /// <summary>
        /// Child lists kept apart by type so the output groups all 0150 records, then all 0190,
        /// then all 0200, then all 0450, whatever order they were added in.
        /// </summary>
        private ArrayList listaRegistros0150 = new ArrayList();
        private ArrayList listaRegistros0190 = new ArrayList();
        private ArrayList listaRegistros0200 = new ArrayList();
        private ArrayList listaRegistros0450 = new ArrayList();

        public string Codigo;
        public string NomeRazaoSocial;
        public string CNPJ;
        public string UF;
        public string InscricaoEstadual;
        public string MunicipioCodigoIBGE;
        public string InscricaoMunicipal;
        public string Suframa;

        public Registro0140(Registro0001 pai0001)
            : base("0140")
        {
            this._pai0001 = pai0001;
            // The 0145 child always exists, but it is only listed and written when BlocoP's P001
            // reports movements.
            _0145 = new Registro0145(this);
        }
        public bool TemMovimento = false;
        public bool Filial = false;
        /// <summary>
        /// Sets the establishment code used by Equals and GetHashCode, so two records built with
        /// the same code count as duplicates.
        /// </summary>
        public Registro0140(Registro0001 pai0001, string codigoEmpresa)
            : this(pai0001)
        {
            this.Codigo = codigoEmpresa;
        }

        public override ModeloRegistro[] Filhos
        {
            get
            {
                ArrayList retorno = new ArrayList();
                // Same condition as in ToString, so the child list and the written output include
                // or skip 0145 together.
                if (Pai0001.PaiBloco0.Builder.BlocoP.P001.TemMovimentos)
                    retorno.Add(R0145);

                retorno.AddRange(listaRegistros0150);
                retorno.AddRange(listaRegistros0190);
                retorno.AddRange(listaRegistros0200);
                retorno.AddRange(listaRegistros0450);
                // The typed ToArray call returns a fresh ModeloRegistro array, so changing the
                // result does not change the internal lists.
                return (ModeloRegistro[])retorno.ToArray(typeof(ModeloRegistro));
            }
        }

        public Registro0001 Pai0001
        {
            get
            {
                return _pai0001;
            }
        }

        public Registro0145 R0145
        {
            get
            {
                return _0145;
            }
        }

        public Registro0150[] Registros0150
        {
            get
            {
                // Returns a copy, so callers must add through AdicionarRegistro0150 and not
                // through this array.
                return (Registro0150[])listaRegistros0150.ToArray(typeof(Registro0150));
            }
        }

        public Registro0190[] Registros0190
        {
            get
            {
                return (Registro0190[])listaRegistros0190.ToArray(typeof(Registro0190));
            }
        }

        public Registro0200[] Registros0200
        {
            get
            {
                return (Registro0200[])listaRegistros0200.ToArray(typeof(Registro0200));
            }
        }

        public Registro0450[] Registros0450
        {
            get
            {
                return (Registro0450[])listaRegistros0450.ToArray(typeof(Registro0450));
            }
        }



        public void AdicionarRegistro0150(Registro0150 _0150)
        {
            // Contains works through the child type's Equals. An equal record is dropped silently,
            // and the first instance added is the one kept.
            if (!listaRegistros0150.Contains(_0150)) listaRegistros0150.Add(_0150);
        }

        public void AdicionarRegistro0190(Registro0190 _0190)
        {
            if (!listaRegistros0190.Contains(_0190)) listaRegistros0190.Add(_0190);
        }

        public void AdicionarRegistro0200(Registro0200 _0200)
        {
            if (!listaRegistros0200.Contains(_0200)) listaRegistros0200.Add(_0200);
        }

        public void AdicionarRegistro0450(Registro0450 _0450)
        {
            if (!listaRegistros0450.Contains(_0450)) listaRegistros0450.Add(_0450);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            if (obj.GetType() != GetType()) return false;
            Registro0140 obj2 = (Registro0140)obj;
            // Identity is the establishment code alone. Name, CNPJ and the other fields play no
            // part, so two records with the same Codigo are treated as one.
            return (Equals(Codigo, obj2.Codigo));
        }

        public override int GetHashCode()
        {
            // Hashes the same single field that Equals compares, which keeps hashed lookups
            // consistent with Equals.
            return UtilHashCode(Codigo);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, Codigo);
            PreencherCampo(sb, NomeRazaoSocial);
            // CNPJ goes through its own helper, PreencherCampoCNP, and not through the generic
            // PreencherCampo.
            PreencherCampoCNP(sb, CNPJ);
            PreencherCampo(sb, UF);
            PreencherCampo(sb, InscricaoEstadual);
            PreencherCampo(sb, MunicipioCodigoIBGE);
            PreencherCampo(sb, InscricaoMunicipal);
            PreencherCampo(sb, Suframa);
            // The record's own line is closed before any child text is appended, so the children
            // follow as separate lines.
            PreencherFim(sb);            

            if (Pai0001.PaiBloco0.Builder.BlocoP.P001.TemMovimentos)
            {
                sb.Append(R0145.ToString());
            }

            foreach (Registro0150 _0150 in listaRegistros0150)
            {
                sb.Append(_0150.ToString());
            }

            foreach (Registro0190 _0190 in listaRegistros0190)
            {
                sb.Append(_0190.ToString());
            }

            foreach (Registro0200 _0200 in listaRegistros0200)
            {
                sb.Append(_0200.ToString());
            }

            foreach (Registro0450 _0450 in listaRegistros0450)
            {
                sb.Append(_0450.ToString());
            }

            return sb.ToString();
        }
    }
}
