/*
 * Holds the records of one DIRF file and turns them into the order they are written. The header,
 * responsible-person, declarant and end records are created with the instance and have getters
 * only, so callers fill them in place. IDREC records go into a list through AdicionarRegistroIDREC
 * and are found by revenue code with EncontrarRegistroIDREC. ObterRegistros sorts that list, then
 * emits the header, responsible and declarant records, each IDREC followed by its PF and then PJ
 * beneficiaries with their value records, and the end record last.
 */
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using System.Collections.Generic;
using System;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    public class ArquivoDIRF
    {
        #region PROPRIEDADES
        private RegistroDIRF _registroDIRF = new RegistroDIRF();
        public RegistroDIRF RegistroDIRF
        {
            get { return _registroDIRF; }
        }

        private RegistroResponsavelDeclaracao _registroResponsavel = new RegistroResponsavelDeclaracao();
        public RegistroResponsavelDeclaracao RegistroResponsavel
        {
            get { return _registroResponsavel; }
        }

        private RegistroDeclarantePJ _registroDeclarante = new RegistroDeclarantePJ();
        public RegistroDeclarantePJ RegistroDeclarante
        {
            get { return _registroDeclarante; }
        }

        private List<RegistroIdentificacaoCodigoReceita> _registrosIDREC = new List<RegistroIdentificacaoCodigoReceita>();
        public List<RegistroIdentificacaoCodigoReceita> RegistrosIDREC
        {
            get { return _registrosIDREC; }
        }
        private RegistroFimDIRF registroFIM = new RegistroFimDIRF();
        public RegistroFimDIRF RegistroFIM
        {
            get { return registroFIM; }
        }

        public RegistroIdentificacaoCodigoReceita EncontrarRegistroIDREC(string codigoReceita)
        {
            // The proxy carries only the code, and IndexOf matches it through the overridden
            // Equals, which ignores case, so a lookup for "x1" finds a stored "X1". The list is
            // scanned in order, and a missing code returns null.
            int indice = RegistrosIDREC.IndexOf(RegistroIdentificacaoCodigoReceita.ConstruirProxy(codigoReceita));
            return indice >= 0 ? RegistrosIDREC[indice] : null;
        }
        public void AdicionarRegistroIDREC(RegistroIdentificacaoCodigoReceita registro)
        {
            if (registro == null)
                throw new ArgumentNullException();

            // Duplicates are not checked. A second record with the same code is kept, and
            // EncontrarRegistroIDREC then returns only the first one, so look the code up before
            // adding.
            RegistrosIDREC.Add(registro);
        }
        #endregion

        #region FUNÇÕES
        public List<Registro> ObterRegistros()
        {
            // Sorts the stored list in place through CompareTo on CodigoReceita, so IDREC blocks
            // are written in code order and the list stays reordered after the call.
            RegistrosIDREC.Sort();

            List<Registro> retorno = new List<Registro>();
            retorno.Add(RegistroDIRF);
            retorno.Add(RegistroResponsavel);
            retorno.Add(RegistroDeclarante);

            foreach (RegistroIdentificacaoCodigoReceita registroIDREC in RegistrosIDREC)
            {
                retorno.Add(registroIDREC);
                // SortedDictionary returns values in key order, so beneficiaries are written
                // ordered by the number they were added under.
                foreach (RegistroBeneficiarioPF pf in registroIDREC.RegistrosBeneficiariosPF.Values)
                {
                    retorno.Add(pf);
                    // A value record is appended only when its total is above zero, so a
                    // beneficiary with no amounts in a category writes just its own line.
                    if (pf.RegistroRTRT.TotalizarValores() > 0) retorno.Add(pf.RegistroRTRT);
                    if (pf.RegistroRTPO.TotalizarValores() > 0) retorno.Add(pf.RegistroRTPO);
                    if (pf.RegistroRTDP.TotalizarValores() > 0) retorno.Add(pf.RegistroRTDP);
                    if (pf.RegistroRTIRF.TotalizarValores() > 0) retorno.Add(pf.RegistroRTIRF);
                    if (pf.RegistroRIO.Valor > 0) retorno.Add(pf.RegistroRIO);
                }
                foreach (RegistroBeneficiarioPJ pj in registroIDREC.RegistrosBeneficiariosPJ.Values)
                {
                    retorno.Add(pj);
                    if (pj.RegistroRTRT.TotalizarValores() > 0) retorno.Add(pj.RegistroRTRT);
                    if (pj.RegistroRTIRF.TotalizarValores() > 0) retorno.Add(pj.RegistroRTIRF);
                    if (pj.RegistroRIO.Valor > 0) retorno.Add(pj.RegistroRIO);
                }
            }
            retorno.Add(RegistroFIM);

            return retorno;
        }

        #endregion
    }
}
