/*
 * Represents one revenue-code block and the beneficiaries listed under it. Individuals and
 * companies are kept in separate SortedDictionary maps keyed by CNPBeneficiario as it was at
 * insertion, so each map enumerates in key order and holds a given number only once. ArquivoDIRF
 * finds blocks by code through ConstruirProxy and Equals and sorts them with CompareTo. ToString
 * writes only the identifier and the code.
 */
using System.Collections.Generic;
using System.Text;
using System;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    public class RegistroIdentificacaoCodigoReceita : Registro, IComparable<RegistroIdentificacaoCodigoReceita>
    {
        private const string IdentificadorRegistro = "IDREC";

        private string _codigoReceita;
        public string CodigoReceita
        {
            get { return _codigoReceita; }
            set { _codigoReceita = value; }
        }

        /// <summary>
        /// The PF map can be replaced through its setter, while the PJ map has a getter only. In
        /// both maps the key is fixed when the entry is added, so changing a beneficiary's
        /// CNPBeneficiario later leaves it under the old key.
        /// </summary>
        private SortedDictionary<string, RegistroBeneficiarioPF> _registrosBeneficiariosPF = new SortedDictionary<string, RegistroBeneficiarioPF>();
        public SortedDictionary<string, RegistroBeneficiarioPF> RegistrosBeneficiariosPF
        {
            get { return _registrosBeneficiariosPF; }
            set { _registrosBeneficiariosPF = value; }
        }

        private SortedDictionary<string, RegistroBeneficiarioPJ> _registrosBeneficiariosPJ = new SortedDictionary<string, RegistroBeneficiarioPJ>();
        public SortedDictionary<string, RegistroBeneficiarioPJ> RegistrosBeneficiariosPJ
        {
            get { return _registrosBeneficiariosPJ; }
        }

        public RegistroBeneficiarioPF EncontrarRegistroBeneficiarioPF(string cpf)
        {
            // Returns null when the number is not present. A null number makes ContainsKey throw
            // ArgumentNullException.
            return RegistrosBeneficiariosPF.ContainsKey(cpf) ? RegistrosBeneficiariosPF[cpf] : null;
        }
        public void AdicionarRegistroBeneficiarioPF(RegistroBeneficiarioPF registro)
        {
            if (registro == null)
                throw new ArgumentNullException();

            // Add throws ArgumentException when the number is already present and
            // ArgumentNullException when CNPBeneficiario is null, so call
            // EncontrarRegistroBeneficiarioPF first.
            RegistrosBeneficiariosPF.Add(registro.CNPBeneficiario, registro);
        }
        public RegistroBeneficiarioPJ EncontrarRegistroBeneficiarioPJ(string cnpj)
        {
            return RegistrosBeneficiariosPJ.ContainsKey(cnpj) ? RegistrosBeneficiariosPJ[cnpj] : null;
        }
        /// <summary>
        /// Follows the same duplicate and null-key rules as the PF insertion above.
        /// </summary>
        public void AdicionarRegistroBeneficiarioPJ(RegistroBeneficiarioPJ registro)
        {
            if (registro == null)
                throw new ArgumentNullException();

            RegistrosBeneficiariosPJ.Add(registro.CNPBeneficiario, registro);
        }

        #region FUNÇÕES
        public override string ToString()
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append(this.FormatarCampo(IdentificadorRegistro));
            retorno.Append(this.FormatarCampo(CodigoReceita,4, '0', true));
            return retorno.ToString();
        }
        /// <summary>
        /// Codes equal under == (case-sensitive), including both null, return 0. A null argument or
        /// a null code on the other object returns -1. Otherwise string.CompareTo orders the codes
        /// with a culture-sensitive comparison, so "A1" comes before "B2".
        /// </summary>
        public int CompareTo(RegistroIdentificacaoCodigoReceita outro)
        {
            if (outro == null)
                return -1;

            if (outro.CodigoReceita == this.CodigoReceita)
                return 0;

            if (outro.CodigoReceita == null)
                return -1;

            return this.CodigoReceita.CompareTo(outro.CodigoReceita);
        }
        /// <summary>
        /// Compares only the code, ignoring case under the invariant culture, so "ab" equals "AB"
        /// and beneficiaries are not compared. IndexOf in EncontrarRegistroIDREC depends on this
        /// method.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj == this)
                return true;

            if (obj.GetType() != GetType())
                return false; 

            RegistroIdentificacaoCodigoReceita outro = (RegistroIdentificacaoCodigoReceita)obj;

            return string.Equals(this.CodigoReceita, outro.CodigoReceita, StringComparison.InvariantCultureIgnoreCase);

        }
        /// <summary>
        /// Null and empty codes both hash to 0.
        /// </summary>
        public override int GetHashCode()
        {
            return string.IsNullOrEmpty(CodigoReceita) ? 0 : this.CodigoReceita.GetHashCode();
        }

        /// <summary>
        /// Builds a throwaway record with only the code set, for use as a search key. Its
        /// beneficiary maps are empty.
        /// </summary>
        public static RegistroIdentificacaoCodigoReceita ConstruirProxy(string codigoReceita)
        {
            RegistroIdentificacaoCodigoReceita retorno = new RegistroIdentificacaoCodigoReceita();
            retorno.CodigoReceita = codigoReceita;
            return retorno;
        }
        #endregion
    }
}
