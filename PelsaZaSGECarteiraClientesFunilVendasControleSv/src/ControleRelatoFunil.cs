/*
 * Stores timestamped free-text notes on a sales funnel and joins them back into one text summary.
 * IncluirRelato saves each note as a RelatoFunilVenda stamped with the current responsible person,
 * today's date and a short time string. ObterSumarioRelato loads one funnel's notes ordered by
 * AutoId and puts a header built from those saved stamps above each note.
 */
using System;
using System.Collections;
using System.Text;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE;


namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
  public class ControleRelatoFunil : BrabevexControlSv
  {
    /// <summary>
    /// Looks up the current responsible person again on every read, through a new
    /// ControleResponsavel on the same broker.
    /// </summary>
    private Responsavel responsavelLogado { get { return new ControleResponsavel(brabevexPb).ResponsavelCorrente; } }

    public ControleRelatoFunil(BrabevexPersistenceBroker brabevexPb)
      : base(brabevexPb)
    {
    }

    public void IncluirRelato(FunilVendaEmpreendimento funil, Hashtable tabelaAtributos)
    {
      // Without the "InsercaoRelato" key nothing is saved. If the key holds null, a note is still
      // saved, because Convert.ToString turns null into an empty string.
      if (tabelaAtributos.ContainsKey("InsercaoRelato") )
      {
        string relato = Convert.ToString(tabelaAtributos["InsercaoRelato"]);
        IncluirRelato(funil, relato);
      }
    }

    public void IncluirRelato(FunilVendaEmpreendimento funil, string conteudoNovoRelato)
    {
        RelatoFunilVenda relato = new RelatoFunilVenda(brabevexPb);
        relato.CreateNew();
        relato.RelatorResponsavel = responsavelLogado;
        relato.DataRelato = DateTime.Today;
        // The time is stored as text in the culture's short format, and the summary header later
        // shows it exactly as stored.
        relato.HoraRelato = DateTime.Now.ToShortTimeString();
        relato.ConteudoRelato = conteudoNovoRelato;
        relato.FunilRelato = funil;
        relato.Update();
    }

    public string ObterSumarioRelato(FunilVendaEmpreendimento funil)
    {
      RelatosFunisVendas relatos = new RelatosFunisVendas(brabevexPb);
      relatos.FilterByFunilRelato(funil);
      relatos.SortByAutoId();
      relatos.LoadSet();

      StringBuilder sb = new StringBuilder();
      // Each note adds a header line, its content and a blank line, so a funnel with no notes
      // returns an empty string.
      foreach(RelatoFunilVenda relato in relatos)
      {
          sb.AppendLine(ObterCabecalhoRelatoNovo(relato));
          sb.AppendLine(relato.ConteudoRelato);
          sb.AppendLine();
      }

      return sb.ToString();
    }

    private string ObterCabecalhoRelato()
    {
      string cabecalho = 
          string.Format("{0} em {1} {2}",
                        new ControleResponsavel(brabevexPb).ResponsavelCorrente.Nome,
                        DateTime.Today.ToShortDateString(),
                        DateTime.Now.ToShortTimeString());
      return cabecalho;
    }

    /// <summary>
    /// Uses the note's saved author, date and time, not the current ones, so a header stays the
    /// same each time the summary is rebuilt.
    /// </summary>
    private string ObterCabecalhoRelatoNovo(RelatoFunilVenda relato)
    {
      string cabecalho =
          string.Format("{0} em {1} {2}",
                        relato.RelatorResponsavel.Nome,
                        relato.DataRelato.ToShortDateString(),
                        relato.HoraRelato);
      return cabecalho;
    }
  }
}
