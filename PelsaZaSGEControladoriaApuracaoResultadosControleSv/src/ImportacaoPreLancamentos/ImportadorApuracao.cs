/*
 * Builds result entries (LancamentoDeApuracao) from pre-entries for the concrete importers, which
 * implement Importar. Every EfetuarLancamento* overload ends in the fifteen-argument
 * EfetuarLancamentoApuracao. That method sets the identifying properties, edits the record if it
 * exists or creates it otherwise, and adds the rounded amounts to it. Shorter overloads fill the
 * unused amount slots with zero, the project with 0 and the origin with NamespaceObjetoOrigem and
 * NomeFormularioOrigem. Apportioning relies on the shared controleRateio_* fields, so
 * ReiniciarControleRateio must run before each series of ObterValorRateado calls.
 */
using System;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;


namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
   public abstract class ImportadorApuracao : BrabevexControlSv
   {
      /// <summary>
      /// Sum of the pre-entry values in the current series, used as the denominator for each
      /// proportional share in ObterValorRateado.
      /// </summary>
      private decimal controleRateio_totalPreLctos;

      /// <summary>
      /// Upper bound of the import period; when the constructor receives DateTime.MinValue it
      /// stores DateTime.MaxValue instead.
      /// </summary>
      private DateTime _dataFinal;
      private DateTime _dataInicial;
      /// <summary>
      /// Subclasses supply the origin namespace and form name that the shorter overloads stamp on
      /// every entry they post.
      /// </summary>
      protected abstract string NamespaceObjetoOrigem { get; }
      protected abstract string NomeFormularioOrigem { get; }
      /// <summary>
      /// Counts ObterValorRateado calls since the last reset; the call on which it equals
      /// controleRateio_quantidadePreLctos is treated as the last share.
      /// </summary>
      private int controleRateio_contador = 0;
      private int controleRateio_quantidadePreLctos = 0;
      /// <summary>
      /// Running total of the shares already returned, so the last share can take the exact
      /// remainder.
      /// </summary>
      private decimal controleRateio_valorJaRateado = 0.0m;
      private PelsaZa.SGE.Entidade.Empresas _filtroEmpresas = null;


      protected ImportadorApuracao(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
         : base(brabevexPb)
      {
         // A final date of MinValue means "no upper bound", so every later date still passes a "<=
         // DataFinal" filter; the initial date is kept unchanged.
         this._dataFinal = (dataFinal == DateTime.MinValue) ? DateTime.MaxValue : dataFinal;
         this._dataInicial = dataInicial;
         this._filtroEmpresas = filtroEmpresas;
      }

      public abstract void Importar();

      /// <summary>
      /// Overload without a project; it passes the subclass's origin namespace and form name.
      /// </summary>
      protected void EfetuarLancamentoApuracao(DateTime dataLancamento, int idCentro, int idConta, int idObjeto, decimal vlCompetencia, decimal cxPrevisto, decimal cxRealizado, decimal orcado, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
      {
         EfetuarLancamentoApuracao(dataLancamento, idCentro, idConta, idObjeto, vlCompetencia, cxPrevisto, cxRealizado, orcado, historico, porcentagem, cdComplementar, filtroEmpresa, NamespaceObjetoOrigem, NomeFormularioOrigem);
      }

      protected void EfetuarLancamentoApuracao(DateTime dataLancamento, int idCentro, int idConta, int idProjeto, int idObjeto, decimal vlCompetencia, decimal cxPrevisto, decimal cxRealizado, decimal orcado, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
      {
         EfetuarLancamentoApuracao(dataLancamento, idCentro, idConta, idProjeto, idObjeto, vlCompetencia, cxPrevisto, cxRealizado, orcado, historico, porcentagem, cdComplementar, filtroEmpresa, NamespaceObjetoOrigem, NomeFormularioOrigem);
      }

      /// <summary>
      /// Passing 0 as the project makes the main overload store a null project.
      /// </summary>
      protected void EfetuarLancamentoApuracao(DateTime dataLancamento, int idCentro, int idConta, int idObjeto, decimal vlCompetencia, decimal cxPrevisto, decimal cxRealizado, decimal orcado, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa, string namespaceObjetoOrigem, string nomeFormularioOrigem)
      {
         EfetuarLancamentoApuracao(dataLancamento, idCentro, idConta, 0, idObjeto, vlCompetencia, cxPrevisto, cxRealizado, orcado, historico, porcentagem, cdComplementar, filtroEmpresa, namespaceObjetoOrigem, nomeFormularioOrigem);
      }

      /// <summary>
      /// A second call with the same identifying values adds its amounts to the existing record
      /// instead of creating a new one.
      /// </summary>
      protected void EfetuarLancamentoApuracao(DateTime dataLancamento, int idCentro, int idConta, int idProjeto, int idObjeto, decimal vlCompetencia, decimal cxPrevisto, decimal cxRealizado, decimal orcado, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa, string namespaceObjetoOrigem, string nomeFormularioOrigem)
      {
         LancamentoDeApuracao lancto = new LancamentoDeApuracao(this.brabevexPb);
         lancto.SetSProperty(LancamentoDeApuracao.ContaLancamento_Name, idConta);
         lancto.SetSProperty(LancamentoDeApuracao.CentroLancamento_Name, idCentro);
         // Only positive ids are stored; zero or negative means the entry has no project and the
         // property is set to null.
         if (idProjeto > 0)
            lancto.SetSProperty(LancamentoDeApuracao.Projeto_Name, idProjeto);
         else
            lancto.SetSProperty(LancamentoDeApuracao.Projeto_Name, null);
         // These properties are set before Exists() so the lookup sees all of them; any change to
         // this group changes which record a call accumulates into.
         lancto.ClassificacaoRateio = "N";
         lancto.Data = dataLancamento;
         lancto.FiltroEmpresa = filtroEmpresa;
         lancto.IdObjeto = idObjeto;
         lancto.NamespaceObjeto = namespaceObjetoOrigem;
         lancto.NomeFormulario = nomeFormularioOrigem;

         // When Exists() is true the loaded record is edited, otherwise a new one is created with
         // the identifying values already set.
         if (lancto.Exists())
            lancto.Edit();
         else
            lancto.CreateNew();

         // The descriptive fields and percentages are overwritten on every call, so the last call
         // for a record decides them.
         lancto.CDComplementar = cdComplementar;
         lancto.Historico = historico;
         lancto.Manual = false;
         // Rounded to 4 places, e.g. 0.333333 becomes 0.3333; PorcentagemRateada is fixed at 1.
         lancto.PorcentagemDoTotal = Math.Round(porcentagem, 4);
         lancto.PorcentagemRateada = 1.0m;
         // Amounts accumulate: an existing 100.00 plus 25.555 gives 125.56 (Math.Round to two
         // places, midpoint to even). A repeated import of the same source therefore doubles the
         // values.
         lancto.ValorCompetencia += Math.Round(vlCompetencia, 2);
         lancto.ValorCaixaPrevisto += Math.Round(cxPrevisto, 2);
         lancto.ValorCaixaRealizado += Math.Round(cxRealizado, 2);
         lancto.ValorOrcado += Math.Round(orcado, 2);

         // Update persists both new and edited records.
         lancto.Update();
      }

      /// <summary>
      /// Only the forecast-cash slot gets the value; competence, realized cash and budget are zero.
      /// </summary>
      protected void EfetuarLancamentoCaixaPrevisto(DateTime dataLancamento, int idCentro, int idConta, int idObjeto, decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
      {
         EfetuarLancamentoApuracao(dataLancamento, idCentro, idConta, 0, idObjeto, 0.0m, valor, 0.0m, 0.0m, historico, porcentagem, cdComplementar, filtroEmpresa);
      }

      protected void EfetuarLancamentoCaixaPrevisto(DateTime dataLancamento, int idCentro, int idConta, int idProjeto, int idObjeto, decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
      {
         EfetuarLancamentoApuracao(dataLancamento, idCentro, idConta, idProjeto, idObjeto, 0.0m, valor, 0.0m, 0.0m, historico, porcentagem, cdComplementar, filtroEmpresa);
      }

      protected void EfetuarLancamentoCaixaRealizado(DateTime dataLancamento, int idCentro, int idConta, int idObjeto, decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
      {
         EfetuarLancamentoApuracao(dataLancamento, idCentro, idConta, 0, idObjeto, 0.0m, 0.0m, valor, 0.0m, historico, porcentagem, cdComplementar, filtroEmpresa);
      }
      protected void EfetuarLancamentoCaixaRealizado(DateTime dataLancamento, int idCentro, int idConta, int idProjeto, int idObjeto, decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
      {
         EfetuarLancamentoApuracao(dataLancamento, idCentro, idConta, idProjeto, idObjeto, 0.0m, 0.0m, valor, 0.0m, historico, porcentagem, cdComplementar, filtroEmpresa);
      }

      protected void EfetuarLancamentoCompetencia(DateTime dataLancamento, int idCentro, int idConta, int idObjeto, decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
      {
         // Delegates with project 0, so the entry is stored without a project.
         EfetuarLancamentoCompetencia(dataLancamento, idCentro, idConta, 0, idObjeto, valor, historico, porcentagem, cdComplementar, filtroEmpresa);
      }

      protected void EfetuarLancamentoCompetencia(DateTime dataLancamento, int idCentro, int idConta, int idProjeto, int idObjeto, decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
      {
         EfetuarLancamentoApuracao(dataLancamento, idCentro, idConta, idProjeto, idObjeto, valor, 0.0m, 0.0m, 0.0m, historico, porcentagem, cdComplementar, filtroEmpresa);
      }

      protected void EfetuarLancamentoOrcamento(DateTime dataLancamento, int idCentro, int idConta, int idObjeto, decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
      {
         EfetuarLancamentoApuracao(dataLancamento, idCentro, idConta, 0, idObjeto, 0.0m, 0.0m, 0.0m, valor, historico, porcentagem, cdComplementar, filtroEmpresa);
      }

      protected void EfetuarLancamentoOrcamento(DateTime dataLancamento, int idCentro, int idConta, int idProjeto, int idObjeto, decimal valor, string historico, decimal porcentagem, string cdComplementar, string filtroEmpresa)
      {
         EfetuarLancamentoApuracao(dataLancamento, idCentro, idConta, idProjeto, idObjeto, 0.0m, 0.0m, 0.0m, valor, historico, porcentagem, cdComplementar, filtroEmpresa);
      }

      /// <summary>
      /// Returns the fraction, not a percentage: 250 of 1000 gives 0.25. A document value of zero
      /// returns 0 instead of dividing by zero.
      /// </summary>
      protected decimal ObterPorcentagem(decimal valorPreLcto, decimal valorDoc)
      {
         return (valorDoc == 0.0m) ? 0.0m : (valorPreLcto / valorDoc); 
      }

      /// <summary>
      /// Example: a total of 300 with pre-entries 100 and 200 and 100 to apportion gives a first
      /// share of 100*100/300 = 33.33 and a last share of 100 - 33.33 = 66.67, totalling exactly
      /// 100.
      /// </summary>
      protected decimal ObterValorRateado(decimal valorARatear, decimal valorPreLcto)
      {
         controleRateio_contador++;
         // The quantity is set only by the collection overload of ReiniciarControleRateio; after
         // the decimal overload alone it is 0, so no call counts as the last.
         bool ultimo = controleRateio_contador == controleRateio_quantidadePreLctos;

         decimal vlRateado = 0.0m;
         if (ultimo)
         {
            // The last share absorbs the rounding differences of the earlier ones, so the shares
            // always add up to valorARatear.
            vlRateado = valorARatear - controleRateio_valorJaRateado;
         }
         else if (controleRateio_totalPreLctos > 0)
         {
            // A zero or negative total leaves the share at 0 for every call except the last.
            vlRateado = Math.Round(valorARatear * valorPreLcto / controleRateio_totalPreLctos, 2);
         }
         controleRateio_valorJaRateado += vlRateado;
         return vlRateado;
      }

      /// <summary>
      /// Starts a new series: it clears the counter, the accumulated amount and the quantity, then
      /// stores the new total.
      /// </summary>
      protected void ReiniciarControleRateio(decimal totalPreLctos)
      {
         this.controleRateio_contador = 0;
         this.controleRateio_valorJaRateado = 0.0m;
         this.controleRateio_totalPreLctos = 0.0m;
         this.controleRateio_quantidadePreLctos = 0;
         this.controleRateio_totalPreLctos = totalPreLctos;
      }
      /// <summary>
      /// Sums Valor over the collection and counts its objects; a null or empty collection yields
      /// total 0 and quantity 0.
      /// </summary>
      protected void ReiniciarControleRateio(BrabevexPersistentCollection preLctos)
      {
         decimal totalPreLctos = 0.0m;
         int quantidadePreLctos = 0;
         if (preLctos != null && preLctos.HasObjects)
         {
            quantidadePreLctos = preLctos.ObjectsCount;
            if (preLctos.HasObjects)
            {
               // The cursor is rewound before summing and again afterwards, so the caller can
               // iterate the same collection from the start.
               preLctos.MoveFirst();
               foreach (BrabevexPersistentObject preLcto in preLctos)
                  totalPreLctos += (decimal)preLcto.GetSProperty(PreLancCRApuracao.Valor_Name);
               preLctos.MoveFirst();
            }
         }
         ReiniciarControleRateio(totalPreLctos);
         // Must follow the call above, because that overload resets the quantity to 0.
         controleRateio_quantidadePreLctos = quantidadePreLctos;
      }

      protected DateTime DataFinal
      {
         get { return this._dataFinal; }
      }
      protected DateTime DataInicial
      {
         get { return this._dataInicial; }
      }
      protected PelsaZa.SGE.Entidade.Empresas FiltroEmpresas
      {
         get { return this._filtroEmpresas; }
      }
   }
}
