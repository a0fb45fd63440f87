/*
 * Builds DataSet trees of a standardized service and its compositions by walking parent-child
 * composition records depth-first. The standardized path creates its own Servicos and Insumos
 * tables linked by relations, adds the root row, then recurses through the three-argument
 * ObterArvore_servico. That method reuses one ServicoPadronizado object as a cursor, reloaded for
 * each service visited. The contractual path fills Servicos and ServicosFilhos tables supplied by
 * the caller, pricing only the root through ValoresServico for the given AjusteContratual. Every
 * service value is written as a display string.
 */
using System;
using System.Data;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
    public class MontarArvore : BrabevexControlSv
    {
        private const string TABELA_SERVICOS = "Servicos";

        public MontarArvore(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
        { }

        /// <summary>
        /// Scans every row and compares IDs as text, because the columns were added without a type
        /// and hold strings; for example, autoID 42 matches a row whose ID is "42". The cost grows
        /// with the row count.
        /// </summary>
        private static bool ServicoJaIncluido(DataTable tabela, int autoID)
        {
            foreach (DataRow linha in tabela.Rows)
                if (Convert.ToString(linha["ID"]) == autoID.ToString()) return true;
            return false;
        }

        public DataSet ObterArvoredeServicos_Padronizado(int autoID)
        {
            DataSet dst_arvore = new DataSet();
            DataTable tabelaServico = new DataTable(TABELA_SERVICOS);
            DataTable tabelaInsumo = new DataTable("Insumos");
            dst_arvore.Tables.Add(tabelaServico);
            dst_arvore.Tables.Add(tabelaInsumo);

            // Columns added by name alone are of type string, so every value written below is
            // stored as text.
            tabelaServico.Columns.Add("ServicoPai");
            tabelaServico.Columns.Add("ID");

            tabelaServico.Columns.Add(DefinicaoTabelas.COLUNA_CODIGO);
            tabelaServico.Columns[DefinicaoTabelas.COLUNA_CODIGO].Caption = "Código: ";
            tabelaServico.Columns.Add("Descricao");
            tabelaServico.Columns["Descricao"].Caption = " ";
            tabelaServico.Columns.Add("Valor_com_Contrato");
            tabelaServico.Columns["Valor_com_Contrato"].Caption = "Valor: ";
            tabelaServico.Columns.Add("Valor_sem_Contrato");
            tabelaServico.Columns["Valor_sem_Contrato"].Caption = "s/ Contrato: ";
            tabelaServico.Columns.Add("Quantidade");
            tabelaServico.Columns["Quantidade"].Caption = "Qtde: ";

            tabelaInsumo.Columns.Add("ServicoPai");
            tabelaInsumo.Columns.Add("ID");
            tabelaInsumo.Columns.Add(DefinicaoTabelas.COLUNA_CODIGO);
            tabelaInsumo.Columns[DefinicaoTabelas.COLUNA_CODIGO].Caption = "Código: ";
            tabelaInsumo.Columns.Add("Descricao");
            tabelaInsumo.Columns["Descricao"].Caption = " ";
            tabelaInsumo.Columns.Add("CustoTotal");
            tabelaInsumo.Columns["CustoTotal"].Caption = "Custo Total: ";

            // createConstraints is false, so ID has no unique key. A service reached from two
            // parents appears as two rows with the same ID, and each relation links a parent ID to
            // every row carrying it.
            dst_arvore.Relations.Add("ServicoComServico", tabelaServico.Columns["ID"], tabelaServico.Columns["ServicoPai"], false);
            dst_arvore.Relations.Add("ServicoComInsumo", tabelaServico.Columns["ID"], tabelaInsumo.Columns["ServicoPai"], false);


            ServicoPadronizado servicoPadrao = new ServicoPadronizado(this.brabevexPb);
            servicoPadrao.Load(autoID);


            ComposicoesServicosPadroes composicoesFilhos = new ComposicoesServicosPadroes(this.brabevexPb);
            composicoesFilhos.FilterByServicoPai(servicoPadrao);
            composicoesFilhos.LoadSet();

            DataRowCollection linhasServico = dst_arvore.Tables[TABELA_SERVICOS].Rows;
            
            // The root has no parent (DBNull) and no quantity, shown as "-". Values follow column
            // order: ServicoPai, ID, Codigo, Descricao, the two values in the current culture's
            // "C" format, then Quantidade.
            linhasServico.Add(new object[] {System.DBNull.Value, servicoPadrao.AutoID, servicoPadrao.Codigo, servicoPadrao.Descricao, 
                servicoPadrao.ValorContrato.ToString("C"),servicoPadrao.ValorSemContrato.ToString("C"), "-"});

            // The root's inputs are added before the children loop because the recursive calls
            // reload servicoPadrao with other services, so afterwards it no longer describes the
            // root.
            InsumosServico insumos = new InsumosServico(this.brabevexPb);
            insumos.FilterByServico(servicoPadrao);
            insumos.LoadSet();
            foreach (InsumoServico insumo in insumos)
            {
                DataRowCollection linhasInsumos = dst_arvore.Tables["Insumos"].Rows;
                linhasInsumos.Add(new object[] {insumo.Servico.AutoID, insumo.AutoId, insumo.Material.AutoId, insumo.Material.Descricao, insumo.CustoTotal });
            }

            foreach (ComposicaoServicoPadrao composicao in composicoesFilhos)
            {
                DataRowCollection linhasServico_filho = dst_arvore.Tables[TABELA_SERVICOS].Rows;
                // Checked before the row is added, so it reflects earlier visits only. The row is
                // added either way, so the child appears under every parent. Its subtree is
                // expanded only the first time, which keeps a repeated subtree from being listed
                // twice and stops recursion on cycles in the composition graph.
                bool jaIncluido = ServicoJaIncluido(dst_arvore.Tables[TABELA_SERVICOS], composicao.ServicoFilho.AutoID);
                linhasServico_filho.Add(new object[] {composicao.ServicoPai.AutoID, composicao.ServicoFilho.AutoID, composicao.ServicoFilho.Codigo, composicao.ServicoFilho.Descricao, 
                    composicao.ServicoFilho.ValorContrato.ToString("C"),composicao.ServicoFilho.ValorSemContrato.ToString("C"), composicao.Quantidade.ToString("f")});

                if (!jaIncluido)
                    dst_arvore = this.ObterArvore_servico(composicao.ServicoFilho.AutoID, dst_arvore, servicoPadrao);
            }

            return dst_arvore;
        }


        /// <summary>
        /// Fills a caller-supplied DataSet. It must already have a Servicos table taking ID,
        /// Codigo, Descricao and a value, and a ServicosFilhos table taking parent ID, child ID,
        /// Codigo, Descricao and quantity. Only the root row gets a price.
        /// </summary>
        public DataSet ObterArvoreServicos(int autoID, DataSet ds, AjusteContratual ac)
        {
            ValoresServico vl = new ValoresServico(this.brabevexPb);
            ServicoPadronizado servicoPadrao = new ServicoPadronizado(this.brabevexPb);
            servicoPadrao.Load(autoID);
            ComposicoesServicosPadroes composicoesFilhos = new ComposicoesServicosPadroes(this.brabevexPb);
            composicoesFilhos.FilterByServicoPai(servicoPadrao);
            composicoesFilhos.LoadSet();

            // The price comes from CurrentObject of the set filtered by both this service and the
            // adjustment.
            vl.Clear();
            vl.FilterByServico(servicoPadrao);
            vl.FilterByAjusteContratual(ac);
            vl.LoadSet();
            DataRowCollection linhasServico = ds.Tables[TABELA_SERVICOS].Rows;
            linhasServico.Add(new object[] {servicoPadrao.AutoID, servicoPadrao.Codigo, servicoPadrao.Descricao, 
                vl.CurrentObject.ValorFinal.ToString("C")});

            // There is no already-included check on this path, so each child is expanded again
            // every time it appears.
            foreach (ComposicaoServicoPadrao composicao in composicoesFilhos)
            {
                DataRowCollection linhasServico_filho = ds.Tables["ServicosFilhos"].Rows;
                linhasServico_filho.Add(new object[] {composicao.ServicoPai.AutoID, composicao.ServicoFilho.AutoID, composicao.ServicoFilho.Codigo, composicao.ServicoFilho.Descricao, 
                    composicao.Quantidade.ToString("f")});
                ds = this.ObterArvore_servico(composicao.ServicoFilho.AutoID, ds, servicoPadrao, ac);
            }

            return ds;
        }

        /// <summary>
        /// Depth-first step: adds a row for each child of autoID, recurses into children not yet
        /// listed, then adds this service's inputs. As a result, a service's inputs follow those of
        /// its descendants in Insumos.
        /// </summary>
        private DataSet ObterArvore_servico(int autoID, DataSet ds, ServicoPadronizado servico)
        {
            ControleServicoPadronizado control = new ControleServicoPadronizado(this.brabevexPb);
            // servico acts as a shared cursor. The service loaded here is what FilterByServicoPai
            // filters on, and the recursive calls overwrite it.
            servico.Load(autoID);
            ComposicoesServicosPadroes composicoesFilhos = new ComposicoesServicosPadroes(this.brabevexPb);
            composicoesFilhos.FilterByServicoPai(servico);
            composicoesFilhos.LoadSet();

            foreach (ComposicaoServicoPadrao composicao in composicoesFilhos)
            {
                DataRowCollection linhasServico = ds.Tables[TABELA_SERVICOS].Rows;
                bool jaIncluido = ServicoJaIncluido(ds.Tables[TABELA_SERVICOS], composicao.ServicoFilho.AutoID);
                linhasServico.Add(new object[] {composicao.ServicoPai.AutoID, composicao.ServicoFilho.AutoID, composicao.ServicoFilho.Codigo, composicao.ServicoFilho.Descricao, 
                    composicao.ServicoFilho.ValorContrato.ToString("C"),composicao.ServicoFilho.ValorSemContrato.ToString("C"),composicao.Quantidade.ToString("f")});

                if (!jaIncluido)
                    ds = this.ObterArvore_servico(composicao.ServicoFilho.AutoID, ds, servico);
            }

            // Reloaded because the recursion above left servico holding a descendant; without this
            // step the inputs of the wrong service would be listed.
            servico.Load(autoID);

            InsumosServico insumos = new InsumosServico(this.brabevexPb);
            insumos.FilterByServico(servico);
            insumos.LoadSet();

            foreach (InsumoServico insumo in insumos)
            {
                DataRowCollection linhasInsumos = ds.Tables["Insumos"].Rows;
                // Codigo receives the material's AutoId, and CustoTotal is passed unformatted,
                // unlike the currency strings used for service values.
                linhasInsumos.Add(new object[] { insumo.Servico.AutoID, insumo.AutoId, insumo.Material.AutoId, insumo.Material.Descricao, insumo.CustoTotal });
            }

            return ds;
        }


       
        /// <summary>
        /// Writes only ServicosFilhos rows and recurses into every child. No inputs or prices are
        /// added on this path.
        /// </summary>
        private DataSet ObterArvore_servico(int autoID, DataSet ds, ServicoPadronizado servico, AjusteContratual ac)
        {
            ControleServicoPadronizado control = new ControleServicoPadronizado(this.brabevexPb);
            servico.Load(autoID);
            ComposicoesServicosPadroes composicoesFilhos = new ComposicoesServicosPadroes(this.brabevexPb);
            composicoesFilhos.FilterByServicoPai(servico);
            composicoesFilhos.LoadSet();

            foreach (ComposicaoServicoPadrao composicao in composicoesFilhos)
            {
                DataRowCollection linhasServico = ds.Tables["ServicosFilhos"].Rows;
                linhasServico.Add(new object[] {composicao.ServicoPai.AutoID, composicao.ServicoFilho.AutoID, composicao.ServicoFilho.Codigo, composicao.ServicoFilho.Descricao, 
                    composicao.Quantidade.ToString("f")});

                
                // The same servico object is passed down and reloaded by each call, so after this
                // returns it holds the last service visited.
                ds = this.ObterArvore_servico(composicao.ServicoFilho.AutoID, ds, servico, ac);
            }

             return ds;
        }
    }
}
