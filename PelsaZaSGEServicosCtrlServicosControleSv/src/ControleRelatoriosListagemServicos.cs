/*
 * Builds the DataSet for a service-group listing report. A GruposServicos collection is narrowed
 * by a structure prefix, by a root group's structure and optionally by groups of interest, then
 * sorted, loaded and copied row by row into a single table named "Result". Each group's
 * DetalheTotalizador code is replaced by its entry from an enumeration map.
 */
using System;
using System.Collections;
using System.Data;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleEntidadesSv;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
    public class ControleRelatoriosListagemServicos : BrabevexControlSv
    {
        public ControleRelatoriosListagemServicos(BrabevexPersistenceBroker brabevexPb) : base (brabevexPb) {}

        public DataSet ListagemGruposServicos(string estrutura, 
                                                   int idGrupoRaiz, 
                                                   bool apenasGruposInteresse, 
                                                   string ordenacao)
        {
            GruposServicos grupos = new GruposServicos(this.brabevexPb);

            // A null or empty value skips this filter. Otherwise the text is passed with "%"
            // appended, so "01" becomes "01%".
            if (estrutura != null && !estrutura.Equals(""))
                grupos.FilterByEstrutura(estrutura + "%");

            // Ids of zero or less skip the root filter. When both a structure and a root id are
            // given, both filters are applied.
            if (idGrupoRaiz > 0)
            {
                GrupoServicos grupoRaiz = new GrupoServicos(this.brabevexPb);
                // Loads the root group by id so that its Estrutura can be read on the next line.
                grupoRaiz.Exists(idGrupoRaiz);
                grupos.FilterByEstrutura(grupoRaiz.Estrutura + "%");
            }

            if (apenasGruposInteresse)
                new ControleGrupoServico(this.brabevexPb).ObterGruposInteressantes(grupos);
            
            // Any other value, including null, matches neither case and leaves the order
            // unchanged.
            switch (ordenacao)
            {
                case "AZ":
                    grupos.SortByDescricao();
                    break;
                case "E":
                    grupos.SortByEstrutura();
                    break;
            }
            // Runs only after every filter and sort option above has been set.
            grupos.LoadSet();

            DataTable resultado = new DataTable("Result");

            resultado.Columns.Add("ContaContabil", System.Type.GetType("System.String"));
            resultado.Columns.Add("Descricao", System.Type.GetType("System.String"));
            resultado.Columns.Add("Estrutura", System.Type.GetType("System.String"));
            resultado.Columns.Add("Id", System.Type.GetType("System.Int32"));
            resultado.Columns.Add("DetalheTotalizador", System.Type.GetType("System.String"));

            ControleEntidades ctrlPlanoContas = new ControleEntidades(this.Thread);

            Hashtable mapaEnumDetTot = ctrlPlanoContas.ObterMapaEnumeracao(new TiposDetalheTotalizadore(this.brabevexPb));
            Hashtable mapaEnumTipoItem = new ControleEntidades(this.Thread).ObterMapaEnumeracao(new TiposItem(this.brabevexPb));

            Empresa empresaCorrente = new ControleEmpresa(this.brabevexPb).EmpresaCorrente;
            bool usarContaContabil = (empresaCorrente.EmpresaContabil != null);

            foreach (GrupoServicos grupo in grupos)
            {
                DataRow novo = resultado.NewRow();
                novo["Descricao"] = grupo.Descricao;
                novo["Estrutura"] = grupo.Estrutura;
                novo["Id"] = grupo.AutoId;
                // The group's code is looked up in the enumeration map; a code missing from the
                // Hashtable yields null.
                novo["DetalheTotalizador"] = mapaEnumDetTot[grupo.DetalheTotalizador];

                resultado.Rows.Add(novo);
            }

            DataSet rs = new DataSet();
            rs.Tables.Add(resultado);
            return rs;
        }
   }
}
