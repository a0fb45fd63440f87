/*
 * Abstract base for importers that build TabelaBonusIntermediacao objects. A subclass implements
 * Importar, can read the settable Empreendimento, and collects results in TabelasGeradas. It
 * reports problems through RegistrarErro or RegistrarWarning, and both go through RegistrarLog.
 * RegistrarLog appends one row to the ErrosProcessamento dataset that the constructor creates,
 * flagged EhErro true for exceptions and false for warnings.
 */
using System;
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;



namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Importadores
{
  public abstract class ImportadorTabelaBonusIntermediacao : Importador
  {
    private Empreendimento _empreendimento;
    private OfficeManager.DefinicoesGn.ErrosProcessamento _log;
    public ImportadorTabelaBonusIntermediacao()
    {
      Log = new OfficeManager.DefinicoesGn.ErrosProcessamento();
    }
    public Empreendimento Empreendimento
    {
      get { return _empreendimento; }
      set { _empreendimento = value; }
    }
    public OfficeManager.DefinicoesGn.ErrosProcessamento Log
    {
      get { return _log; }
      private set { _log = value; }
    }
    /// <summary>
    /// The property has no setter, so every caller gets this same list instance and adds to it
    /// directly.
    /// </summary>
    private List<TabelaBonusIntermediacao> _tabelasGeradas = new List<TabelaBonusIntermediacao>();
    public List<TabelaBonusIntermediacao> TabelasGeradas
    {
      get { return _tabelasGeradas; }
    }
    public abstract void Importar();

    protected void RegistrarErro(Exception ex)
    {
      // Only the exception's Message is recorded; its stack trace and inner exceptions are not
      // kept.
      RegistrarLog(ex.Message, true);
    }
    protected void RegistrarWarning(string msg)
    {
      RegistrarLog(msg, false);
    }
    protected void RegistrarLog(string msg, bool ehErro)
    {
      PelsaZa.OfficeManager.DefinicoesGn.ErrosProcessamento.DadosRow row = Log.Dados.NewDadosRow();
      row.EhErro = ehErro;
      row.Mensagem = msg;
      Log.Dados.AddDadosRow(row);
    }
  }
}
