/*
 * Builds a credit funnel report with one row per panorama item and returns it as a DataSet holding
 * a single table named "Result". Gerar runs four steps in a fixed order. ObterFunisVendas loads
 * the filtered funnel records with their phase and development fields under named aliases. The
 * panorama receives its phases by code and then one entry per funnel. Popular writes the panorama
 * items into the shared tab field, which Entregar wraps. Entregar depends on the table that
 * Popular builds, so the calls must stay in this order.
 */
using System;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Control;
using System.Data;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios
{
  public class GeradorRelatorioFunilCreditos : BrabevexControlSv
  {
    /// <summary>
    /// Passed to the funnel query's company filter on every run, whether or not it has been set.
    /// </summary>
    private PelsaZa.SGE.Entidade.Empresa _filtroEmpresa;
    /// <summary>
    /// Optional: when null, funnels from every development are kept; otherwise only the development
    /// with this AutoId is kept.
    /// </summary>
    private PelsaZa.SGE.Entidade.Empreendimento _filtroEmpreendimento;
    /// <summary>
    /// Recreated by DefinirEsquemaTabela on each Popular call, filled by PopularItemPanorama and
    /// handed out by Entregar.
    /// </summary>
    private DataTable tab;

    public PelsaZa.SGE.Entidade.Empresa FiltroEmpresa
    {
      get { return _filtroEmpresa; }
      set { _filtroEmpresa = value; }
    }

    public PelsaZa.SGE.Entidade.Empreendimento FiltroEmpreendimento
    {
      get { return _filtroEmpreendimento; }
      set { _filtroEmpreendimento = value; }
    }

    public GeradorRelatorioFunilCreditos( BrabevexPersistenceBroker brabevexPb )
      : base( brabevexPb )
    {
    }

    /// <summary>
    /// Phases are set on the panorama before any funnel is added, so they are already present when
    /// Adicionar runs. Popular reads panorama.Itens only after every funnel has been added.
    /// </summary>
    public DataSet Gerar()
    {
      var funis = ObterFunisVendas();

      var panorama = new FunilCreditos.PanoramaFunilCreditos();

      InformarFasesComEfeitoColateral( panorama );
      AdicionarFunilAoPanorama( panorama, funis );
      Popular( panorama );

      return Entregar();
    }

    /// <summary>
    /// Chains queries together: developments restrict units, units restrict proposals, and
    /// proposals and phases restrict funnels. LoadSet at the end runs the combined query.
    /// </summary>
    private Entidade.FunisVendasEmpreendimentos ObterFunisVendas()
    {
      var fases = new Entidade.FasesFunisVendas( this.brabevexPb );

      var empreendimentoss = new PelsaZa.SGE.Entidade.Empreendimentos( this.brabevexPb );
      var unidadess = new PelsaZa.SGE.Entidade.UnidadesEmpreendimento( this.brabevexPb );
      // Keeps only units that belong to the developments selected by the development query.
      unidadess.FilterByEmpreendimento( empreendimentoss );
      
      var propostass = new PelsaZa.SGE.Entidade.PropostasVendasUnidades( this.brabevexPb );
      propostass.FilterByUnidadeVendida( unidadess );

      var funis = new Entidade.FunisVendasEmpreendimentos( this.brabevexPb );
      // Funnels must have a current phase, a proposal in the filtered set and a non-null
      // conference date.
      funis.FilterByFaseAtualFunil( fases );
      funis.FilterByProposta( propostass );
      funis.FilterByDataConferencia( "!=", null );
      funis.FilterByEmpresaFunil( FiltroEmpresa );

      // These proposal conditions come after the proposal query was linked to the funnels, but
      // before LoadSet. They keep only contracted proposals with no cancellation date.
      propostass.FilterByPropostaContratada( true );
      propostass.FilterByContratoDataDistrato( "=", null );

      if( FiltroEmpreendimento != null ) empreendimentoss.FilterByAutoId( FiltroEmpreendimento.AutoId );

      propostass.SelectPropostaContratada();
      propostass.SelectContratoDataDistrato();
      // The alias strings given here must match the names AdicionarFunilAoPanorama reads, such as
      // "EmpreendimentoNome" and "FaseSequencial". The proposal fields have no alias and are read
      // back by their _Name constants.
      empreendimentoss.SelectAutoId( "EmpreendimentoId" );
      empreendimentoss.SelectNome( "EmpreendimentoNome" );
      empreendimentoss.SelectNumeroAPF( "EmpreendimentoNumeroAPF" );
      empreendimentoss.SelectDataContratoPJ( "EmpreendimentoDataContratoPJ" );
      
      fases.SelectAutoId( "FaseId" );
      fases.SelectCodigo( "FaseCodigo" );
      fases.SelectSequencial( "FaseSequencial" );

      funis.SelectAll();
      funis.LoadSet();

      return funis;
    }

    /// <summary>
    /// Adds an inner join from funnels to phase registry records, matching the funnel AutoId
    /// against the registry's FunilVendaRegistro field.
    /// </summary>
    private void InnerJoin( Entidade.FunisVendasEmpreendimentos funis, Entidade.RegistrosFasesFunisVendas registrosFases )
    {
      funis.BrabevexFilterBy(
        0, "", 0, Entidade.FunilVendaEmpreendimento.AutoId_Name, "=",
        Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER,
        registrosFases, Entidade.RegistroFaseFunilVenda.FunilVendaRegistro_Name, 0 );
    }

    /// <summary>
    /// Reads the channel id stored in the current funnel configuration's CanalPortaDentro property
    /// and loads that channel.
    /// </summary>
    private PelsaZa.SGE.Entidade.CanalAtendimento ObterCanalPorDentro()
    {
      var configuracao = new ControleConfiguracaoFunilVenda( this.brabevexPb ).ObterConfiguracaoFunilVendaCorrente( true );

      var portaPorDentro = new PelsaZa.SGE.Entidade.CanalAtendimento( this.brabevexPb );
      portaPorDentro.Load( configuracao.GetSProperty( Entidade.ConfiguracaoFunilVenda.CanalPortaDentro_Name ) );

      return portaPorDentro;
    }

    /// <summary>
    /// Each panorama phase property is looked up by a fixed code through
    /// ControleFaseFunil.ObterFase.
    /// </summary>
    private void InformarFasesComEfeitoColateral( FunilCreditos.PanoramaFunilCreditos panorama )
    {
      var controle = new ControleFaseFunil( this.brabevexPb );

      panorama.FaseAnaliseFGTS = controle.ObterFase( "FG" );
      panorama.FaseAgendamentoAssinaturaFormulario = controle.ObterFase( "AAF" );
      panorama.FaseAssinaturaFormulario = controle.ObterFase( "AF" );
      panorama.FasePortalCEF = controle.ObterFase( "PC" );
      panorama.FaseCEHOP = controle.ObterFase( "CE" );
      panorama.FaseLiberacaoFinanceira = controle.ObterFase( "LF" );
      panorama.FaseAgendamentoMinuta = controle.ObterFase( "AM" );
      panorama.FaseAssinatura = controle.ObterFase( "AS" );
      panorama.FasePrefeitura = controle.ObterFase( "PF" );
      panorama.FasePendenciaCredito = controle.ObterFase( "PD" );
    }

    /// <summary>
    /// Builds each phase, development and proposal in memory from the aliased columns of the loaded
    /// funnel row, without querying them again. Only the fields selected in ObterFunisVendas are
    /// filled in.
    /// </summary>
    private void AdicionarFunilAoPanorama( FunilCreditos.PanoramaFunilCreditos panorama, Entidade.FunisVendasEmpreendimentos funis )
    {
      foreach( Entidade.FunilVendaEmpreendimento funil in funis )
      {
        var fase = new Entidade.FaseFunilVenda( this.brabevexPb );
        fase.AutoId = OfficeManager.ControleSv.UtilidadesSv.LerInt( funil, "FaseId" );
        fase.Codigo = OfficeManager.ControleSv.UtilidadesSv.LerString( funil, "FaseCodigo" );
        // LerInt returns an int, and it is narrowed here because Sequencial is Int16.
        fase.Sequencial = (Int16)OfficeManager.ControleSv.UtilidadesSv.LerInt( funil, "FaseSequencial" );
        
        var empreendimento = new PelsaZa.SGE.Entidade.Empreendimento( this.brabevexPb );
        empreendimento.AutoId = OfficeManager.ControleSv.UtilidadesSv.LerInt( funil, "EmpreendimentoId" );
        empreendimento.Nome = OfficeManager.ControleSv.UtilidadesSv.LerString( funil, "EmpreendimentoNome" );
        empreendimento.NumeroAPF = OfficeManager.ControleSv.UtilidadesSv.LerString( funil, "EmpreendimentoNumeroAPF" );
        empreendimento.DataContratoPJ = OfficeManager.ControleSv.UtilidadesSv.LerDateTime( funil, "EmpreendimentoDataContratoPJ" );
        
        var proposta = new PelsaZa.SGE.Entidade.PropostaVendaUnidade( this.brabevexPb );
        proposta.PropostaContratada = OfficeManager.ControleSv.UtilidadesSv.LerBoolean( funil, PelsaZa.SGE.Entidade.PropostaVendaUnidade.PropostaContratada_Name );
        proposta.ContratoDataDistrato = OfficeManager.ControleSv.UtilidadesSv.LerDateTime( funil, PelsaZa.SGE.Entidade.PropostaVendaUnidade.ContratoDataDistrato_Name );

        panorama.Adicionar( funil, fase, empreendimento, proposta );
      }
    }

    /// <summary>
    /// The schema is rebuilt first, so every call starts from an empty table. Rows are written in
    /// the order Itens.Values enumerates.
    /// </summary>
    private void Popular( FunilCreditos.PanoramaFunilCreditos panorama )
    {
      DefinirEsquemaTabela();

      foreach( var item in panorama.Itens.Values )
      {
        PopularItemPanorama( item );
      }
    }

    /// <summary>
    /// These column names must match the indexer names in PopularItemPanorama exactly. A name that
    /// is missing from the schema makes DataRow throw an ArgumentException.
    /// </summary>
    private void DefinirEsquemaTabela()
    {
      tab = new DataTable( "Result" );

      tab.Columns.Add( "Empreendimento", typeof( string ) );
      tab.Columns.Add( "NumeroAPF", typeof( string ) );
      tab.Columns.Add( "QuantidadeUnidadesEfetivadas", typeof( int ) );
      tab.Columns.Add( "QuantidadeUnidadesAssinadas", typeof( int ) );
      tab.Columns.Add( "QuantidadeVendasAVista", typeof( int ) );
      tab.Columns.Add( "QuantidadeADistratar", typeof( int ) );
      tab.Columns.Add( "TotalUnidadesAAssinar", typeof( int ) );
      tab.Columns.Add( "QuantidadeAguardandoExtratoFGTS", typeof( int ) );
      tab.Columns.Add( "QuantidadeDebitosFGTS", typeof( int ) );
      tab.Columns.Add( "QuantidadeAssinaturasFormularios", typeof( int ) );
      tab.Columns.Add( "QuantidadePortalCEF", typeof( int ) );
      tab.Columns.Add( "QuantidadeCEHOP", typeof( int ) );
      tab.Columns.Add( "QuantidadeLiberacoesFinanceiras", typeof( int ) );
      tab.Columns.Add( "TotalEmAndamento", typeof( int ) );
      tab.Columns.Add( "QuantidadeAguardandoMatriculas", typeof( int ) );
      tab.Columns.Add( "QuantidadeGerarMinutasAgencias", typeof( int ) );
      tab.Columns.Add( "TotalUnidadesLiberadasAssinaturas", typeof( int ) );
      tab.Columns.Add( "QuantidadeUnidadesRegistradas", typeof( int ) );
      tab.Columns.Add( "TotalARegistrar", typeof( int ) );
      tab.Columns.Add( "QuantidadeGuiasPendentes", typeof( int ) );
      tab.Columns.Add( "QuantidadePrefeitura", typeof( int ) );
      tab.Columns.Add( "QuantidadeQuitacao", typeof( int ) );
      tab.Columns.Add( "QuantidadeCartorio", typeof( int ) );
      tab.Columns.Add( "TotalRegistrosEmAndamento", typeof( int ) );
      tab.Columns.Add( "QuantidadePendenteAssinaturaPJ", typeof( int ) );
      tab.Columns.Add( "QuantidadeAnaliseDefinitivaPortalCEFPendente", typeof( int ) );
      tab.Columns.Add( "QuantidadeUnidadesAssinaturaMinutaConcluida", typeof( int ) );
      tab.Columns.Add( "QuantidadePendenteCredito", typeof( int ) );
      tab.Columns.Add( "TotalParaAssinar", typeof( int ) );
    }

    private void PopularItemPanorama( FunilCreditos.ItemPanoramaFunilCreditos item )
    {
      // The row is added to the table before it is filled. Because the table holds the same
      // DataRow object, values assigned afterwards still end up in it.
      var row = tab.NewRow();
      tab.Rows.Add( row );

      row["Empreendimento"] = item.NomeEmpreendimento;
      // An empty APF number is shown as "-". Any other value, including null, is written
      // unchanged.
      row["NumeroAPF"] = item.NumeroAPF == string.Empty ? "-" : item.NumeroAPF;
      row["QuantidadeUnidadesEfetivadas"] = item.QuantidadeUnidadesEfetivadas;
      row["QuantidadeUnidadesAssinadas"] = item.QuantidadeUnidadesAssinadas;
      row["QuantidadeVendasAVista"] = item.QuantidadeVendasAVista;
      row["QuantidadeADistratar"] = item.QuantidadeADistratar;
      row["TotalUnidadesAAssinar"] = item.TotalUnidadesAAssinar;
      row["QuantidadeAguardandoExtratoFGTS"] = item.QuantidadeAguardandoExtratoFGTS;
      row["QuantidadeDebitosFGTS"] = item.QuantidadeDebitosFGTS;
      row["QuantidadeAssinaturasFormularios"] = item.QuantidadeAssinaturasFormularios;
      row["QuantidadePortalCEF"] = item.QuantidadePortalCEF;
      row["QuantidadeCEHOP"] = item.QuantidadeCEHOP;
      row["QuantidadeLiberacoesFinanceiras"] = item.QuantidadeLiberacoesFinanceiras;
      row["TotalEmAndamento"] = item.TotalEmAndamento;
      row["QuantidadeAguardandoMatriculas"] = item.QuantidadeAguardandoMatriculas;
      row["QuantidadeGerarMinutasAgencias"] = item.QuantidadeGerarMinutasAgencias;
      row["TotalUnidadesLiberadasAssinaturas"] = item.TotalUnidadesLiberadasAssinaturas;
      row["QuantidadeUnidadesRegistradas"] = item.QuantidadeUnidadesRegistradas;
      row["TotalARegistrar"] = item.TotalARegistrar;
      row["QuantidadeGuiasPendentes"] = item.QuantidadeGuiasPendentes;
      row["QuantidadePrefeitura"] = item.QuantidadePrefeitura;
      row["QuantidadeQuitacao"] = item.QuantidadeQuitacao;
      row["QuantidadeCartorio"] = item.QuantidadeCartorio;
      row["TotalRegistrosEmAndamento"] = item.TotalRegistrosEmAndamento;
      row["QuantidadePendenteAssinaturaPJ"] = item.QuantidadePendenteAssinaturaPJ;
      row["QuantidadeAnaliseDefinitivaPortalCEFPendente"] = item.QuantidadeAnaliseDefinitivaPortalCEFPendente;
      row["QuantidadePendenteCredito"] = item.QuantidadePendenteCredito;
      row["QuantidadeUnidadesAssinaturaMinutaConcluida"] = item.QuantidadeUnidadesAssinaturaMinutaConcluida;
      row["TotalParaAssinar"] = item.TotalParaAssinar;
    }

    /// <summary>
    /// A DataTable can belong to only one DataSet. Calling Entregar twice without a new Popular in
    /// between would therefore throw when the same tab is added again.
    /// </summary>
    private DataSet Entregar()
    {
      var ds = new DataSet();
      ds.Tables.Add( tab );

      return ds;
    }
  }
}
