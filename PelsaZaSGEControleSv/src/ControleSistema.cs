/*
 * Manages systems and the links between pairs of systems ("interfaces") for the current company,
 * which is read from ControleEmpresa. EstaAtivo reads one system's flag. InterfaceEstaAtiva and
 * AlterarAtivacaoInterface look a pair up in both orders among the current company's records; the
 * latter raises a numbered message and throws instead of writing when no change is possible.
 * obterInterfaces builds a DataTable of the company's interfaces. When the company has none, it
 * passes the same table to gerarInterfaceNovaEmpresa, which copies one company's set as inactive
 * records and then fills the rows. Each method builds its own entities over the broker given to
 * the constructor.
 */
using System;
using PelsaZa.SGE.Entidade;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Exception;
using Brabevex.Server.Persistence;
using System.Web;
using PelsaZa.OfficeManager.Entidade;
using System.Data;
namespace PelsaZa.SGE.ControleSv
{
    public class ControleSistema:
        BrabevexControlSv
    {
        /// <summary>
        /// Holds no fields of its own, so every call starts from fresh entities over the given
        /// broker.
        /// </summary>
        public ControleSistema(BrabevexPersistenceBroker brabevexPbk) :
            base(brabevexPbk)
        {

        }

        /// <summary>
        /// Sistema.Load is keyed by Codigo.
        /// </summary>
        public bool EstaAtivo(string codSistema)
        {
            Sistema sistema = new Sistema(brabevexPb);
            sistema.Codigo = codSistema;
            sistema.Load();
            return sistema.Ativo;
        }

        /// <summary>
        /// An interface may be stored with either system as Sistema1, so both orderings are checked
        /// for the current company. It returns false when neither exists.
        /// </summary>
        public bool InterfaceEstaAtiva(string codSistema1, string codSistema2)
        {
            Sistema sistema1 = new Sistema(brabevexPb);
            sistema1.Codigo = codSistema1;
            sistema1.Load();
            // Used only for EmpresaCorrente, whose Codigo restricts both lookups below.
            ControleEmpresa ctrlEmpr = new ControleEmpresa(brabevexPb);
            Sistema sistema2 = new Sistema(brabevexPb);
            sistema2.Codigo = codSistema2;
            sistema2.Load();
            InterfacesSistemas interfaces = new InterfacesSistemas(brabevexPb);
            interfaces.FilterBySistema1(sistema1);
            interfaces.FilterBySistema2(sistema2);
            // For codes "A" and "B" stored as Sistema1 = B and Sistema2 = A, this first query
            // finds nothing and the reversed query below finds the record.
            interfaces.FilterByFiltroEmpresa(ctrlEmpr.EmpresaCorrente.Codigo);
            interfaces.LoadSet();

            // Only the first match is consulted.
            if (interfaces.HasObjects)
                return interfaces.CurrentObject.Ativa;
            else
            {
                // A new collection keeps the reversed filters from being combined with the ones
                // already set on the first collection.
                interfaces = new InterfacesSistemas(brabevexPb);
                interfaces.FilterBySistema1(sistema2);
                interfaces.FilterBySistema2(sistema1);
                interfaces.FilterByFiltroEmpresa(ctrlEmpr.EmpresaCorrente.Codigo);
                interfaces.LoadSet();
                // The && ensures CurrentObject is read only when the reversed query returned a
                // record.
                return interfaces.HasObjects && interfaces.CurrentObject.Ativa;
            }
        }

        /// <summary>
        /// Looks the interface up in either order, as InterfaceEstaAtiva does. It raises message 13
        /// or 14 when the interface is already in the requested state, and 15 when none exists for
        /// the current company. Nothing is written in those cases.
        /// </summary>
        public void AlterarAtivacaoInterface(int idSistema1, int idSistema2, bool ativar)
        {
            Sistema sistema1 = new Sistema(brabevexPb);
            // Unlike the lookups by Codigo above, both systems are loaded here by numeric id.
            sistema1.Load(idSistema1);
            Sistema sistema2 = new Sistema(brabevexPb);
            sistema2.Load(idSistema2);
            ControleEmpresa ctrlEmpr = new ControleEmpresa(brabevexPb);

            InterfacesSistemas interfaces = new InterfacesSistemas(brabevexPb);
            interfaces.FilterBySistema1(sistema1);
            interfaces.FilterBySistema2(sistema2);
            interfaces.FilterByFiltroEmpresa(ctrlEmpr.EmpresaCorrente.Codigo);
            interfaces.LoadSet();
            // Stays null only when neither order matches, which leads to message 15 below.
            InterfaceSistemas interfaceSistema = null;
            if (interfaces.HasObjects)
                interfaceSistema = interfaces.CurrentObject;
            else
            {
                interfaces = new InterfacesSistemas(brabevexPb);
                interfaces.FilterBySistema1(sistema2);
                interfaces.FilterBySistema2(sistema1);
                interfaces.FilterByFiltroEmpresa(ctrlEmpr.EmpresaCorrente.Codigo);
                interfaces.LoadSet();
                if (interfaces.HasObjects)
                    interfaceSistema = interfaces.CurrentObject;
            }

            if (interfaceSistema != null)
            {
                // Example: Ativa true with ativar true raises 13, and Ativa false with ativar
                // false raises 14; the other two combinations fall through to the write.
                if (interfaceSistema.Ativa)
                {
                    if (ativar)
                    {
                        Thread.Exception.Raise("c-SGESv", 13, interfaceSistema.PsFormat());
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
                else
                    if (!ativar)
                    {
                        Thread.Exception.Raise("c-SGESv", 14, interfaceSistema.PsFormat());
                        throw new Exception(Thread.Exception.FullDescription);
                    }

                // Edit must precede the assignment, and Update persists it.
                interfaceSistema.Edit();
                interfaceSistema.Ativa = ativar;
                interfaceSistema.Update();
            }
            else
            {
                // The message names the systems by the Descricao loaded from the two ids.
                Thread.Exception.Raise("c-SGESv", 15, "Não existe interface entre: " + sistema1.Descricao + " e " + sistema2.Descricao);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        ///  Rotina que obtem do banco de dados as informaçoes das interfaces
        ///  filtradas por empresa
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable obterInterfaces()
        {
            DataTable tabela = new DataTable();

            // Column names and types must match the row-filling code here and in
            // gerarInterfaceNovaEmpresa, which reuses this table.
            tabela.Columns.Add("IdInterface", System.Type.GetType("System.Int32"));
            // Both system ids are kept next to their descriptions, so a caller can pass them back
            // to AlterarAtivacaoInterface.
            tabela.Columns.Add("AutoIdSistema1", System.Type.GetType("System.Int32"));
            tabela.Columns.Add("DescSistema1", System.Type.GetType("System.String"));
            tabela.Columns.Add("AutoIdSistema2", System.Type.GetType("System.Int32"));
            tabela.Columns.Add("DescSistema2", System.Type.GetType("System.String"));
            tabela.Columns.Add("Estado", System.Type.GetType("System.String"));
            tabela.Columns.Add("FiltroEmpresa", System.Type.GetType("System.String"));

            InterfacesSistemas interfaces = new InterfacesSistemas(brabevexPb);
            Sistemas sistemas = new Sistemas(brabevexPb);
            ControleEmpresa ctrlEmpr = new ControleEmpresa(brabevexPb);

            // Sistema1 is filtered against the whole Sistemas set, sorted by Descricao, rather
            // than against a single system.
            sistemas.SortByDescricao();
            interfaces.FilterBySistema1(sistemas);
            interfaces.FilterByFiltroEmpresa(ctrlEmpr.EmpresaCorrente.Codigo);
            interfaces.LoadSet();

            if (interfaces.HasObjects)
            {
                // Puts the cursor on the first record before the rows are copied.
                interfaces.MoveFirst();
                foreach (InterfaceSistemas temp in interfaces)
                {
                    DataRow linha = tabela.NewRow();
                    linha["IdInterface"] = temp.AutoId;
                    linha["AutoIdSistema1"] = temp.Sistema1.AutoId;
                    linha["DescSistema1"] = temp.Sistema1.Descricao;
                    linha["AutoIdSistema2"] = temp.Sistema2.AutoId;
                    linha["DescSistema2"] = temp.Sistema2.Descricao;
                    // A bool is stored into a string column, so it becomes its text form.
                    linha["Estado"] = temp.Ativa;
                    // Takes the current company's code rather than the record's field; both are
                    // equal here because of the filter above.
                    linha["FiltroEmpresa"] = ctrlEmpr.EmpresaCorrente.Codigo;
                    tabela.Rows.Add(linha);
                }
            }
            else
            {
                // The table is still empty at this point. It is filled with the interfaces that
                // the call creates for the current company.
                gerarInterfaceNovaEmpresa(tabela);
            }

            return tabela;
        }


        /// <summary>
        ///  Rotina responsável por gerar a lista de interfaces para uma nova empresa
        /// </summary>
        /// <param name="table"></param>
        public void gerarInterfaceNovaEmpresa(DataTable table)
        {
            string codEmp = "";
            ControleEmpresa ctrlEmpr = new ControleEmpresa(brabevexPb);
            InterfacesSistemas interfaces = new InterfacesSistemas(brabevexPb);
            Sistemas sistemas = new Sistemas(brabevexPb);

            sistemas.SortByDescricao();
            interfaces.FilterBySistema1(sistemas);
            interfaces.LoadSet();

            // The company of the first loaded record decides which set is copied. With no
            // interfaces at all, the loop below has nothing to copy and the table stays empty.
            codEmp = interfaces.HasObjects ? interfaces.CurrentObject.FiltroEmpresa : "";

            foreach (InterfaceSistemas interfaceSist in interfaces)
            {
                // Copying only one company's records creates each pair once, even when several
                // companies hold the same pair.
                if (codEmp == interfaceSist.FiltroEmpresa)
                {
                    InterfaceSistemas interfaceSistNova = new InterfaceSistemas(brabevexPb);
                    interfaceSistNova.CreateNew();
                    interfaceSistNova.Sistema1 = interfaceSist.Sistema1;
                    interfaceSistNova.Sistema2 = interfaceSist.Sistema2;
                    // The copy takes the current company's code, so the reload below finds it.
                    interfaceSistNova.FiltroEmpresa = ctrlEmpr.EmpresaCorrente.Codigo;
                    // New interfaces always start inactive and must be switched on through
                    // AlterarAtivacaoInterface.
                    interfaceSistNova.Ativa = false;
                    // Each copy is persisted right away, one record per pair copied.
                    interfaceSistNova.Update();
                }
            }


            // Fresh instances filtered by the current company reload the stored copies, so the
            // rows carry their assigned AutoId.
            interfaces = new InterfacesSistemas(brabevexPb);
            sistemas = new Sistemas(brabevexPb);

            sistemas.SortByDescricao();
            interfaces.FilterBySistema1(sistemas);
            interfaces.FilterByFiltroEmpresa(ctrlEmpr.EmpresaCorrente.Codigo);
            interfaces.LoadSet();

            foreach (InterfaceSistemas temp in interfaces)
            {
                DataRow linha = table.NewRow();
                linha["IdInterface"] = temp.AutoId;
                linha["AutoIdSistema1"] = temp.Sistema1.AutoId;
                linha["DescSistema1"] = temp.Sistema1.Descricao;
                linha["AutoIdSistema2"] = temp.Sistema2.AutoId;
                linha["DescSistema2"] = temp.Sistema2.Descricao;
                // Same column rules as in obterInterfaces: the bool is stored as text, and new
                // copies read as false.
                linha["Estado"] = temp.Ativa;
                linha["FiltroEmpresa"] = ctrlEmpr.EmpresaCorrente.Codigo;
                table.Rows.Add(linha);
            }
        }
    }
}
