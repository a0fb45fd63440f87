/*
 * Serves the RPA screens: it reads a creditor's dependents and person type, proposes the next RPA
 * number for the current company, checks for RPA parameters, for an income-tax table in force on a
 * date and for a nature's detail type. Each method builds its own entity or set on the shared
 * persistence broker, filters, loads, and maps the result to a simple value. The company held in
 * ctrlEmpresa is used only for numbering, while the configuration lookup reads the current company
 * through a new ControleEmpresa.
 */
using System;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.SqlTypes;
using Brabevex.Server;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.RPA.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv
{
    public class ControleRPA : BrabevexControlSv
	{
        /// <summary>
        /// Created in the constructor from the same broker, so the numbering query is scoped to
        /// that controller's current company.
        /// </summary>
        private ControleEmpresa ctrlEmpresa;

		public ControleRPA(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) {
            ctrlEmpresa = new ControleEmpresa(brabevexPbk);
        }

        /// <summary>
        /// Loads the creditor, then the person set filtered by that creditor's person id. It
        /// returns the dependents count as text, or "0" when no person matches.
        /// </summary>
        public string ObtemNroDependentes(int credor)
        {
            Credor oCredor = new Credor(brabevexPb);
            oCredor.AutoId = credor;
            oCredor.Load();

            Pessoas oPessoas = new Pessoas(brabevexPb);
            oPessoas.FilterByAutoId(oCredor.PessoaCredor.AutoId);
            oPessoas.LoadSet();
            if (oPessoas.HasObjects){
                return oPessoas.CurrentObject.NumeroDependentes.ToString();
            }
            return "0";
        }

        public int ObtemProximoNumRPA()
        {
            // The result is the first record after ordering by registration date and then by
            // number, so it is not necessarily the highest number. A first record with Numero "41"
            // gives 42; an empty set gives 1.
            RPAsLancadas oRPAsLancadas = new RPAsLancadas(brabevexPb);
            oRPAsLancadas.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente.Codigo);
            oRPAsLancadas.SortByBrabevexRgDt(true);
            oRPAsLancadas.SortByNumero(true);
            oRPAsLancadas.LoadSet(true, 1);

            if (oRPAsLancadas.HasObjects)
            {
                return Convert.ToInt32(oRPAsLancadas.CurrentObject.Numero)+1;
            }
            return 1;
        }

        /// <summary>
        /// Checks only the given company code. Unlike the parameterless overload, it has no
        /// fallback to a parent company.
        /// </summary>
        public bool VerificaExistenciaConfiguracaoRPA(string empresa)
        {
            ParamentrosRPA parRPA = new ParamentrosRPA(brabevexPb);
            parRPA.FilterByFiltroEmpresa(empresa);
            parRPA.LoadSet();
            

            if (parRPA.HasObjects )
            {
                return true;
            }
            else
            {
                return false;
            }            
        }

        /// <summary>
        /// Includes the parent-company fallback of ObterConfiguracaoRPA.
        /// </summary>
        public bool VerificaExistenciaConfiguracaoRPA()
        {
            return null != ObterConfiguracaoRPA();
        }

        public ParametroRPA ObterConfiguracaoRPA()
        {
            Empresa oEmpresa = (new ControleEmpresa(brabevexPb)).EmpresaCorrente;
            ParametroRPA parRPA = new ParametroRPA(brabevexPb);
            parRPA.FiltroEmpresa = oEmpresa.Codigo;
            
            // The company's own parameters take precedence over the parent's.
            if (parRPA.Exists())
            {
                return parRPA;                
            }
            else
            {
                // The parent's parameters are used only when a parent exists and the company is
                // flagged as a branch. Otherwise the method yields null.
                if(null != oEmpresa.EmpresaPai && oEmpresa.Filial)
                {
                    ParametroRPA parRPAPadrao = new ParametroRPA(brabevexPb);
                    parRPAPadrao.FiltroEmpresa = oEmpresa.EmpresaPai.Codigo;
                    if (parRPAPadrao.Exists())
                    {
                        return parRPAPadrao;                        
                    }
                }
            }
            return null;        
        }

        public string ObtemDataLimiteonfiguracaoRPA()
        {
            // Returns today's date in the current culture's short format and reads no
            // configuration.
            return DateTime.Now.ToShortDateString();
        }

        public Boolean ValidarDataRPATabelaIR (DateTime parDataPagto)
        {
            TabelasIRRF parTabelasIRRF = new TabelasIRRF(brabevexPb);
            // Any table whose start of validity is on or before the payment date is enough. A
            // payment dated before every table gives false.
            parTabelasIRRF.FilterByDataInicioVigencia("<=", parDataPagto);
            parTabelasIRRF.LoadSet();
            return parTabelasIRRF.HasObjects;
            
        }

        public bool VerificaTipoNatureza(int parNatureza)
        {
            Natureza oNatureza = new Natureza(brabevexPb);
            oNatureza.AutoId = parNatureza;
            oNatureza.Load();
            // Only the exact value "D" counts as detail, and the comparison is case-sensitive.
            if (oNatureza.TipDetalheTotalizador.Equals("D"))
            {
                return true;
            }
            return false;
        }

        
        // 0 - Fisica COM Pis, Cpf, INSS E Dependentes
        // 1 - Juridica
        // 2 - Fisica SEM Pis, Cpf, INSS E Dependentes
        public int VerificaTipoDaPessoa(int parCredor)
        {
            Credor oCredor = new Credor(brabevexPb);
            // The creditor id is assigned as given, without narrowing.
            oCredor.AutoId = parCredor;
            oCredor.Load();

            Pessoa oPessoa = new Pessoa(brabevexPb);
            oPessoa.AutoId = oCredor.PessoaCredor.AutoId;
            oPessoa.Load();
            // The legal-person check comes first, so a "J" person returns 1 whatever its INSS or
            // PIS values are.
            if (oPessoa.Tipo.Equals("J"))
            {
                return 1;
            }
            // Both INSS and PIS must be empty to return 2. If either one is filled, the result is
            // 0.
            if (oPessoa.Inss.Equals("") && oPessoa.Pis.Equals(""))
            {
                return 2;
            }
            return 0;

        }

        /// <summary>
        /// Pads on the left with zeros, or truncates by keeping the leftmost characters. For
        /// example, "123" with 5 gives "00123", and "123456" with 4 gives "1234".
        /// </summary>
        private string InsereZeroEsquerda(string valor, int tamrequerido)
        {
            if (valor.Length < tamrequerido)
            {
                for (int i = valor.Length; i < tamrequerido; i++)
                {
                    valor = "0" + valor;
                }
            }
            else if (valor.Length > tamrequerido)
            {
                valor = valor.Substring(0, tamrequerido);
            }
            return valor;
        }

        

	}
}
