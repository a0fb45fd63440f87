/*
 * Abstract base for importers that produce UnidadeEmpreendimento objects as a Brabevex control
 * service, with the persistence broker handed on to BrabevexControlSv. A subclass implements
 * Importar using the settable Empreendimento and Empresa as context, and adds results to
 * UnidadesGeradas. Its RegistrarErro and RegistrarWarning helpers each write one row into the
 * ErrosProcessamento dataset that the constructor builds, differing only in the EhErro flag.
 */
using System;
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;


namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Importadores
{
  public abstract class ImportadorUnidade : BrabevexControlSv, Importador
  {
    private OfficeManager.DefinicoesGn.ErrosProcessamento _log;
    public ImportadorUnidade(BrabevexPersistenceBroker brabevexPb)
      : base(brabevexPb)
    {
      Log = new OfficeManager.DefinicoesGn.ErrosProcessamento();
    }
    public OfficeManager.DefinicoesGn.ErrosProcessamento Log
    {
      get { return _log; }
      private set { _log = value; }
    }
    private List<UnidadeEmpreendimento> _unidadesGeradas = new List<UnidadeEmpreendimento>();
    public List<UnidadeEmpreendimento> UnidadesGeradas
    {
      get { return _unidadesGeradas; }
    }

    private Empreendimento _empreendimento;
    public Empreendimento Empreendimento
    {
      get { return _empreendimento; }
      set { _empreendimento = value; }
    }

    private Empresa _empresa;
    public Empresa Empresa
    {
      get { return _empresa; }
      set { _empresa = value; }
    }
    public abstract void Importar();


    protected void RegistrarErro(Exception ex)
    {
      RegistrarLog(ex.Message, true);
    }
    protected void RegistrarWarning(string msg)
    {
      RegistrarLog(msg, false);
    }
    protected void RegistrarLog(string msg, bool ehErro)
    {
      // NewDadosRow only creates a detached row with the table's schema; it becomes part of
      // Log.Dados, and visible in the log, only once AddDadosRow runs below.
      PelsaZa.OfficeManager.DefinicoesGn.ErrosProcessamento.DadosRow row = Log.Dados.NewDadosRow();
      row.EhErro = ehErro;
      row.Mensagem = msg;
      Log.Dados.AddDadosRow(row);
    }
  }
}
