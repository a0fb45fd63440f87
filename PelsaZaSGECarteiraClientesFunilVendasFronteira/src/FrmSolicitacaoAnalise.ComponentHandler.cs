/*
 * Builds the binding layer of a data-entry form for the FunilVendaEmpreendimento entity. Each
 * attribute gets a component object that links a source name to WinForms labels, edit controls and
 * lookup buttons, plus value descriptors and, for references, a server entity and search or expand
 * forms. Components form a tree. Scalar fields and the two grids sit under componBrabevexFrm, and
 * grid columns sit under their grid. Every component is constructed first and configured
 * afterwards, so any section may refer to a component whose own section comes later. The form
 * component is configured last, with its key, description line, search form, entity information
 * and action handlers.
 */
#region Using
using System;
using System.Windows.Forms;
using Brabevex.Reflection;
using System.ComponentModel;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component;
#endregion

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmSolicitacaoAnalise : FrmBrabevexDataEntry
	{
		#region Component Handlers
		/// <summary>
		/// Wires every data component of the request screen to its label, edit control, search
		/// button, value descriptors, server entity and event handlers, then sets up the form
		/// component that holds them. Precondition: componBrabevexFrm and every lbl, cpo, btn and dg
		/// control named here must already exist, because each is only taken by reference. If
		/// componBrabevexFrm is null, the Form assignment near the end throws NullReferenceException.
		/// The method creates new component instances, so running it twice replaces the first set
		/// instead of adding to it.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Every constructor in this block takes no arguments, so no component sees another
			// while being created. Cross-references such as a column's Container or the form's
			// PKCompons entry are made only in the property sections that follow. A new component
			// added to this form needs its constructor call here, ahead of every section that
			// names it, as well as its own section below. A section placed before the matching
			// constructor call would read a null field.
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			componNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDataRegistro = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componResponsavelRegistro = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componHoraRegistro = new Brabevex.Client.Component.Atomics.BrabevexNum();
			// Two lookup kinds appear among the scalar fields. Each BrabevexUserObject that has an
			// edit control also gets a SearchControl button, a PFControl label and a
			// SearchProvider/ExpandProvider pair. No BrabevexAppObject here gets a SearchControl,
			// PFControl or SearchProvider/ExpandProvider; each has only a ServerProvider naming
			// its entity and one or two client descriptors.
			componAtendente = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCorrespondente = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDocumentosAnalisados = new Brabevex.Client.Component.Atomics.BrabevexText();
			componMotivoDesistencia = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componDataDesistencia = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componNome = new Brabevex.Client.Component.Atomics.BrabevexText();
			componEmail = new Brabevex.Client.Component.Atomics.BrabevexText();
			componEmailAlternativo = new Brabevex.Client.Component.Atomics.BrabevexText();
			componTelefoneCelular = new Brabevex.Client.Component.Atomics.BrabevexText();
			componTelefoneCelularAlternativo = new Brabevex.Client.Component.Atomics.BrabevexText();
			componTelefoneComercial = new Brabevex.Client.Component.Atomics.BrabevexText();
			componTelefoneResidencial = new Brabevex.Client.Component.Atomics.BrabevexText();
			componUnidade = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componEmpreendimento = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componMidia = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componSegundaMidia = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componCanal = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componMotivacaoAquisicao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			// These three column components belong to GridProponentes. Being built before
			// componDgGridProponentes has no effect, because they are attached to the grid only
			// when their Container is assigned in their own sections.
			componDgGridProponentesAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgGridProponentesFunilVendaProponente = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgGridProponentesPessoaProponente = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgGridProponentes = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			componDataNascimento = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componSexoProspeccao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componEnderecoCEP = new Brabevex.Client.Component.Atomics.BrabevexText();
			componEnderecoLogradouro = new Brabevex.Client.Component.Atomics.BrabevexText();
			componEnderecoNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componEnderecoComplemento = new Brabevex.Client.Component.Atomics.BrabevexText();
			componEnderecoBairro = new Brabevex.Client.Component.Atomics.BrabevexText();
			componEnderecoMunicipio = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componEnderecoEstado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCNP = new Brabevex.Client.Component.Atomics.BrabevexText();
			componEstadoCivil = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componNaturalidade = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componPaisOrigem = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCarteiraIdentidade = new Brabevex.Client.Component.Atomics.BrabevexText();
			componOrgaoEmissor = new Brabevex.Client.Component.Atomics.BrabevexText();
			componUFOrgaoEmissor = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDataEmissaoDocumento = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componProfissao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componMoradiaAtual = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componPossuiOutroImovel = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componRegiaoInteresse = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componPossuiOutrosFinanciamentos = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componPossuiContaBancaria = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componSaldoFGTS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componQuantidadeProponentes = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componValorSinalEntrada = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componRendaCliente = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componRendaComplementarCliente = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componRendaComprovada = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componDataContatoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componHoraContatoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componConcorrenteVisitado = new Brabevex.Client.Component.Atomics.BrabevexText();
			componEncaminhamento = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componRepique = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componSumarioRelato = new Brabevex.Client.Component.Atomics.BrabevexText();
			componInsercaoRelato = new Brabevex.Client.Component.Atomics.BrabevexText();
			componDgAgendamentosVisitasAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgAgendamentosVisitasDataAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
			componDgAgendamentosVisitasHoraAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgAgendamentosVisitasAgendamentoConfirmado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			componDgAgendamentosVisitasVisitaConfirmada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			componDgAgendamentosVisitasCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgAgendamentosVisitasFunilVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgAgendamentosVisitasTipoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
			// componDgAgendamentosVisitas is the second grid. The eight column components
			// constructed just above it join it through their own Container property; nothing set
			// on the grid lists them.
			componDgAgendamentosVisitas = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			componVinculoAcompanhante = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componLoja = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componDemonstrouInteresse = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componNivelNegociacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componAcompanhanteInteressado = new Brabevex.Client.Component.Atomics.BrabevexText();
			componValorImovelSimulado = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componValorCEFSimulado = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPrazoSimuladoMeses = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componValorParcelaSimulado = new Brabevex.Client.Component.Atomics.BrabevexNum();
			// componEmpresaFunil is the last component constructed. componBrabevexFrm is never
			// constructed in this method; it is used as an already existing object.
			componEmpresaFunil = new Brabevex.Client.Component.Atomics.BrabevexUserObject();

			//
			// BrabevexAutoNum componAutoId
			//
			this.componAutoId.Name = "AutoId";
			// Name and SourceName hold the same string for every scalar component and every column
			// in this method. Only the two grids differ: GridProponentes reads ProponentesFunil
			// and AgendamentosVisitas reads AgendamentosFunil. A rename therefore has to decide
			// which of the two strings it is changing, since the grid case shows they are not
			// interchangeable.
			this.componAutoId.SourceName = "AutoId";
			// Scalar fields join componBrabevexFrm as their Container, while grid columns join their
			// grid component.
			this.componAutoId.Container = this.componBrabevexFrm;
			// componAutoId has no label, edit control, handlers or descriptors. It is required and
			// hidden, and at the end of the method it becomes the one entry in
			// componBrabevexFrm.PKCompons. Because it has no EKControl, the Validating and
			// GotFocus pair given to edited fields is not attached here.
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;

			//
			// BrabevexNum componNumero
			//
			this.componNumero.Name = "Numero";
			// componNumero is required but disabled. At the end of the method it becomes the one
			// entry in componBrabevexFrm.DescLineCompons, so the form's description line is built
			// from a field the user cannot type into.
			this.componNumero.SourceName = "Numero";
			this.componNumero.Container = this.componBrabevexFrm;
			this.componNumero.LabelControl = this.lblNumero;
			// The two handler lines after EKControl attach cpoNumero_Validating and
			// cpoNumero_GotFocus through a BrabevexField cast. Every field with an edit control gets
			// this pair, including the disabled ones. The hidden fields without an edit control
			// get none.
			this.componNumero.EKControl = this.cpoNumero;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componNumero).ValidatingHandler = new CancelEventHandler(cpoNumero_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componNumero).GotFocusHandler = new EventHandler(cpoNumero_GotFocus);
			// Required and Enabled are independent flags, and both are set here. Numero,
			// DataRegistro and HoraRegistro are each required and disabled. The same combination
			// recurs further down for Encaminhamento, Repique, DemonstrouInteresse and three of
			// the simulation values.
			this.componNumero.Required = true;
			this.componNumero.Enabled = false;
			// ClientProviders is filled by index, starting at slot 0. Components with several
			// descriptors, such as Corretor, Unidade and EnderecoMunicipio, use consecutive
			// indexes. A descriptor added to a component therefore goes in the next free slot;
			// writing to slot 0 again would replace the existing one. The third and fourth
			// BrabevexProviderInfo arguments name a namespace and a type (here Brabevex.Primitive
			// and BrabevexNatural). The fifth is an option string passed as written.
			this.componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,8","");

			//
			// BrabevexDate componDataRegistro
			//
			this.componDataRegistro.Name = "DataRegistro";
			// DataRegistro is a required, disabled BrabevexDate. Its descriptor has an empty
			// option string, like every date descriptor in this method.
			this.componDataRegistro.SourceName = "DataRegistro";
			this.componDataRegistro.Container = this.componBrabevexFrm;
			this.componDataRegistro.LabelControl = this.lblDataRegistro;
			this.componDataRegistro.EKControl = this.cpoDataRegistro;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDataRegistro).ValidatingHandler = new CancelEventHandler(cpoDataRegistro_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDataRegistro).GotFocusHandler = new EventHandler(cpoDataRegistro_GotFocus);
			this.componDataRegistro.Required = true;
			this.componDataRegistro.Enabled = false;
			this.componDataRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			//
			// BrabevexUserObject componResponsavelRegistro
			//
			this.componResponsavelRegistro.Name = "ResponsavelRegistro";
			// ResponsavelRegistro is hidden and optional and has no controls and no
			// ClientProviders. Its only binding is a ServerProvider for the Responsavel entity.
			// Atendente and Correspondente point at the same entity but, unlike this component,
			// also get edit controls and lookup forms.
			this.componResponsavelRegistro.SourceName = "ResponsavelRegistro";
			this.componResponsavelRegistro.Container = this.componBrabevexFrm;
			this.componResponsavelRegistro.Required = false;
			this.componResponsavelRegistro.Visible = false;
			this.componResponsavelRegistro.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");

			//
			// BrabevexNum componHoraRegistro
			//
			this.componHoraRegistro.Name = "HoraRegistro";
			// HoraRegistro is required and disabled, like DataRegistro just above it.
			// DataContatoAgendamento and HoraContatoAgendamento, set up further down with the same
			// component and descriptor types, are both optional.
			this.componHoraRegistro.SourceName = "HoraRegistro";
			this.componHoraRegistro.Container = this.componBrabevexFrm;
			this.componHoraRegistro.LabelControl = this.lblHoraRegistro;
			this.componHoraRegistro.EKControl = this.cpoHoraRegistro;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componHoraRegistro).ValidatingHandler = new CancelEventHandler(cpoHoraRegistro_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componHoraRegistro).GotFocusHandler = new EventHandler(cpoHoraRegistro_GotFocus);
			this.componHoraRegistro.Required = true;
			// HoraRegistro is a BrabevexNum component given the BrabevexTime descriptor. The same
			// BrabevexDate plus BrabevexNum/BrabevexTime pairing appears for DataContatoAgendamento and
			// HoraContatoAgendamento.
			this.componHoraRegistro.Enabled = false;
			this.componHoraRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");

			//
			// BrabevexUserObject componAtendente
			//
			this.componAtendente.Name = "Atendente";
			// Atendente shows the full lookup wiring. The key is typed in cpoAtendente,
			// btnAtendente is its SearchControl, lblAtendentePF is its PFControl, ServerProvider
			// names the entity, and SearchProvider and ExpandProvider name two forms. Atendente is
			// optional and disabled, yet the button and label are still attached.
			this.componAtendente.SourceName = "Atendente";
			this.componAtendente.Container = this.componBrabevexFrm;
			this.componAtendente.LabelControl = this.lblAtendente;
			this.componAtendente.EKControl = this.cpoAtendente;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componAtendente).ValidatingHandler = new CancelEventHandler(cpoAtendente_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componAtendente).GotFocusHandler = new EventHandler(cpoAtendente_GotFocus);
			this.componAtendente.SearchControl = this.btnAtendente;
			this.componAtendente.PFControl = this.lblAtendentePF;
			this.componAtendente.Required = false;
			this.componAtendente.Enabled = false;
			// Atendente has a single BrabevexString descriptor, while Corretor below has two
			// BrabevexWord descriptors. The descriptor list is chosen per component, not per
			// component class.
			this.componAtendente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			this.componAtendente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// SearchProvider and ExpandProvider share the form name, the namespace, the "frm:1582"
			// string and the last argument, "Atendente". They differ only in the type:
			// SelResponsavel for the search and FrmResponsavel for the expand. Every lookup
			// component in this method follows this pattern. A change to one provider of a pair
			// that should keep that pattern has to be made to the other as well.
			this.componAtendente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Atendente");
			this.componAtendente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Atendente");

			//
			// BrabevexUserObject componCorretor
			//
			this.componCorretor.Name = "Corretor";
			// Corretor's two BrabevexWord descriptors and its AgenteComercial entity reappear on
			// the Corretor column of AgendamentosVisitas. The two are configured separately, so
			// editing one leaves the other unchanged.
			this.componCorretor.SourceName = "Corretor";
			this.componCorretor.Container = this.componBrabevexFrm;
			this.componCorretor.LabelControl = this.lblCorretor;
			this.componCorretor.EKControl = this.cpoCorretor;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componCorretor).ValidatingHandler = new CancelEventHandler(cpoCorretor_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componCorretor).GotFocusHandler = new EventHandler(cpoCorretor_GotFocus);
			this.componCorretor.SearchControl = this.btnCorretor;
			this.componCorretor.PFControl = this.lblCorretorPF;
			this.componCorretor.Required = false;
			this.componCorretor.Enabled = false;
			// Corretor is the only scalar field here with the AgenteComercial entity and the
			// FrmAgenteComercial forms. It is optional and disabled, like Atendente.
			this.componCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,15","");
			this.componCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");
			this.componCorretor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","SelAgenteComercial","","frm:495","Corretor");
			this.componCorretor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","FrmAgenteComercial","","frm:495","Corretor");

			//
			// BrabevexUserObject componCorrespondente
			//
			this.componCorrespondente.Name = "Correspondente";
			// Correspondente uses the same Responsavel entity and FrmResponsavel forms as
			// Atendente; the last provider argument is what tells them apart. Unlike Atendente it
			// is required and has no Enabled assignment, so its enabled state is whatever
			// BrabevexUserObject starts with.
			this.componCorrespondente.SourceName = "Correspondente";
			this.componCorrespondente.Container = this.componBrabevexFrm;
			this.componCorrespondente.LabelControl = this.lblCorrespondente;
			this.componCorrespondente.EKControl = this.cpoCorrespondente;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componCorrespondente).ValidatingHandler = new CancelEventHandler(cpoCorrespondente_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componCorrespondente).GotFocusHandler = new EventHandler(cpoCorrespondente_GotFocus);
			this.componCorrespondente.SearchControl = this.btnCorrespondente;
			this.componCorrespondente.PFControl = this.lblCorrespondentePF;
			this.componCorrespondente.Required = true;
			this.componCorrespondente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			this.componCorrespondente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			this.componCorrespondente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Correspondente");
			this.componCorrespondente.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Correspondente");

			//
			// BrabevexText componDocumentosAnalisados
			//
			this.componDocumentosAnalisados.Name = "DocumentosAnalisados";
			// DocumentosAnalisados is an optional BrabevexText with a BrabevexText descriptor and
			// an empty option string. InsercaoRelato and SumarioRelato, further down, are
			// configured the same way.
			this.componDocumentosAnalisados.SourceName = "DocumentosAnalisados";
			this.componDocumentosAnalisados.Container = this.componBrabevexFrm;
			this.componDocumentosAnalisados.LabelControl = this.lblDocumentosAnalisados;
			this.componDocumentosAnalisados.EKControl = this.cpoDocumentosAnalisados;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDocumentosAnalisados).ValidatingHandler = new CancelEventHandler(cpoDocumentosAnalisados_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDocumentosAnalisados).GotFocusHandler = new EventHandler(cpoDocumentosAnalisados_GotFocus);
			this.componDocumentosAnalisados.Required = false;
			this.componDocumentosAnalisados.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");

			//
			// BrabevexAppObject componMotivoDesistencia
			//
			this.componMotivoDesistencia.Name = "MotivoDesistencia";
			// MotivoDesistencia is an AppObject lookup whose entity, MotivoDesistenciaVenda, comes
			// from e-FunilVendas. Its key descriptor is BrabevexNatural with "v,2", while the
			// Midia lookups below use BrabevexWord with the same option string.
			this.componMotivoDesistencia.SourceName = "MotivoDesistencia";
			this.componMotivoDesistencia.Container = this.componBrabevexFrm;
			this.componMotivoDesistencia.LabelControl = this.lblMotivoDesistencia;
			this.componMotivoDesistencia.EKControl = this.cpoMotivoDesistencia;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componMotivoDesistencia).ValidatingHandler = new CancelEventHandler(cpoMotivoDesistencia_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componMotivoDesistencia).GotFocusHandler = new EventHandler(cpoMotivoDesistencia_GotFocus);
			this.componMotivoDesistencia.Required = false;
			this.componMotivoDesistencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,2","");
			this.componMotivoDesistencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MotivoDesistenciaVenda","","");

			//
			// BrabevexDate componDataDesistencia
			//
			this.componDataDesistencia.Name = "DataDesistencia";
			// DataDesistencia gets only a name, a source, a container and its flags. It has no
			// label, edit control, handlers, descriptors or entity. Nothing in this method links
			// it to MotivoDesistencia; the two are related only by name.
			this.componDataDesistencia.SourceName = "DataDesistencia";
			this.componDataDesistencia.Container = this.componBrabevexFrm;
			this.componDataDesistencia.Required = false;
			this.componDataDesistencia.Visible = false;

			//
			// BrabevexText componNome
			//
			this.componNome.Name = "Nome";
			// Nome is required and has the BrabevexString descriptor with "V,100". The address,
			// identity and contact fields that follow are mostly optional.
			this.componNome.SourceName = "Nome";
			this.componNome.Container = this.componBrabevexFrm;
			this.componNome.LabelControl = this.lblNome;
			this.componNome.EKControl = this.cpoNome;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componNome).ValidatingHandler = new CancelEventHandler(cpoNome_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componNome).GotFocusHandler = new EventHandler(cpoNome_GotFocus);
			this.componNome.Required = true;
			this.componNome.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,100","");

			//
			// BrabevexText componEmail
			//
			this.componEmail.Name = "Email";
			this.componEmail.SourceName = "Email";
			this.componEmail.Container = this.componBrabevexFrm;
			this.componEmail.LabelControl = this.lblEmail;
			this.componEmail.EKControl = this.cpoEmail;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEmail).ValidatingHandler = new CancelEventHandler(cpoEmail_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEmail).GotFocusHandler = new EventHandler(cpoEmail_GotFocus);
			this.componEmail.Required = true;
			// Email is required. EmailAlternativo below has the same BrabevexEMail descriptor but is
			// optional.
			this.componEmail.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexEMail","","");

			//
			// BrabevexText componEmailAlternativo
			//
			this.componEmailAlternativo.Name = "EmailAlternativo";
			this.componEmailAlternativo.SourceName = "EmailAlternativo";
			this.componEmailAlternativo.Container = this.componBrabevexFrm;
			this.componEmailAlternativo.LabelControl = this.lblEmailAlternativo;
			this.componEmailAlternativo.EKControl = this.cpoEmailAlternativo;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEmailAlternativo).ValidatingHandler = new CancelEventHandler(cpoEmailAlternativo_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEmailAlternativo).GotFocusHandler = new EventHandler(cpoEmailAlternativo_GotFocus);
			this.componEmailAlternativo.Required = false;
			this.componEmailAlternativo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexEMail","","");

			//
			// BrabevexText componTelefoneCelular
			//
			this.componTelefoneCelular.Name = "TelefoneCelular";
			// The four telephone components are identical apart from their names and controls.
			// Each is an optional BrabevexText with a BrabevexString descriptor whose option
			// string is "v,18". Copying this section for a new number means changing only the
			// names and controls.
			this.componTelefoneCelular.SourceName = "TelefoneCelular";
			this.componTelefoneCelular.Container = this.componBrabevexFrm;
			this.componTelefoneCelular.LabelControl = this.lblTelefoneCelular;
			this.componTelefoneCelular.EKControl = this.cpoTelefoneCelular;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componTelefoneCelular).ValidatingHandler = new CancelEventHandler(cpoTelefoneCelular_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componTelefoneCelular).GotFocusHandler = new EventHandler(cpoTelefoneCelular_GotFocus);
			this.componTelefoneCelular.Required = false;
			this.componTelefoneCelular.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");

			//
			// BrabevexText componTelefoneCelularAlternativo
			//
			this.componTelefoneCelularAlternativo.Name = "TelefoneCelularAlternativo";
			this.componTelefoneCelularAlternativo.SourceName = "TelefoneCelularAlternativo";
			this.componTelefoneCelularAlternativo.Container = this.componBrabevexFrm;
			this.componTelefoneCelularAlternativo.LabelControl = this.lblTelefoneCelularAlternativo;
			this.componTelefoneCelularAlternativo.EKControl = this.cpoTelefoneCelularAlternativo;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componTelefoneCelularAlternativo).ValidatingHandler = new CancelEventHandler(cpoTelefoneCelularAlternativo_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componTelefoneCelularAlternativo).GotFocusHandler = new EventHandler(cpoTelefoneCelularAlternativo_GotFocus);
			this.componTelefoneCelularAlternativo.Required = false;
			this.componTelefoneCelularAlternativo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");

			//
			// BrabevexText componTelefoneComercial
			//
			this.componTelefoneComercial.Name = "TelefoneComercial";
			this.componTelefoneComercial.SourceName = "TelefoneComercial";
			this.componTelefoneComercial.Container = this.componBrabevexFrm;
			this.componTelefoneComercial.LabelControl = this.lblTelefoneComercial;
			this.componTelefoneComercial.EKControl = this.cpoTelefoneComercial;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componTelefoneComercial).ValidatingHandler = new CancelEventHandler(cpoTelefoneComercial_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componTelefoneComercial).GotFocusHandler = new EventHandler(cpoTelefoneComercial_GotFocus);
			this.componTelefoneComercial.Required = false;
			this.componTelefoneComercial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");

			//
			// BrabevexText componTelefoneResidencial
			//
			this.componTelefoneResidencial.Name = "TelefoneResidencial";
			this.componTelefoneResidencial.SourceName = "TelefoneResidencial";
			this.componTelefoneResidencial.Container = this.componBrabevexFrm;
			this.componTelefoneResidencial.LabelControl = this.lblTelefoneResidencial;
			this.componTelefoneResidencial.EKControl = this.cpoTelefoneResidencial;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componTelefoneResidencial).ValidatingHandler = new CancelEventHandler(cpoTelefoneResidencial_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componTelefoneResidencial).GotFocusHandler = new EventHandler(cpoTelefoneResidencial_GotFocus);
			this.componTelefoneResidencial.Required = false;
			this.componTelefoneResidencial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");

			//
			// BrabevexUserObject componUnidade
			//
			this.componUnidade.Name = "Unidade";
			// Unidade has six client descriptors, in slots 0 to 5, the most of any component here,
			// mixing BrabevexWord and BrabevexString entries. Empreendimento below has two, and
			// they are the same as Unidade's slots 0 and 1.
			this.componUnidade.SourceName = "Unidade";
			this.componUnidade.Container = this.componBrabevexFrm;
			this.componUnidade.LabelControl = this.lblUnidade;
			this.componUnidade.EKControl = this.cpoUnidade;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componUnidade).ValidatingHandler = new CancelEventHandler(cpoUnidade_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componUnidade).GotFocusHandler = new EventHandler(cpoUnidade_GotFocus);
			this.componUnidade.SearchControl = this.btnUnidade;
			this.componUnidade.PFControl = this.lblUnidadePF;
			this.componUnidade.Required = false;
			this.componUnidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componUnidade.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			this.componUnidade.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componUnidade.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			this.componUnidade.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			this.componUnidade.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// Unidade and Empreendimento take their search and expand forms from the
			// CarteiraClientes.Fronteira namespace. Atendente, Correspondente and Corretor use
			// SGE.Fronteira, and the address and personal-data lookups use
			// OfficeManager.Fronteira.
			this.componUnidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","UnidadeEmpreendimento","","");
			this.componUnidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","SelUnidadeEmpreendimento","","frm:4421","Unidade");
			this.componUnidade.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmUnidadeEmpreendimento","","frm:4421","Unidade");

			//
			// BrabevexUserObject componEmpreendimento
			//
			this.componEmpreendimento.Name = "Empreendimento";
			// Empreendimento is required, unlike Unidade just above. Each has its own search
			// button, PF label and forms, and nothing in this method links the value of one to the
			// other.
			this.componEmpreendimento.SourceName = "Empreendimento";
			this.componEmpreendimento.Container = this.componBrabevexFrm;
			this.componEmpreendimento.LabelControl = this.lblEmpreendimento;
			this.componEmpreendimento.EKControl = this.cpoEmpreendimento;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEmpreendimento).ValidatingHandler = new CancelEventHandler(cpoEmpreendimento_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEmpreendimento).GotFocusHandler = new EventHandler(cpoEmpreendimento_GotFocus);
			this.componEmpreendimento.SearchControl = this.btnEmpreendimento;
			this.componEmpreendimento.PFControl = this.lblEmpreendimentoPF;
			this.componEmpreendimento.Required = true;
			this.componEmpreendimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componEmpreendimento.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
			this.componEmpreendimento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empreendimento","","");
			this.componEmpreendimento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","SelEmpreendimento","","frm:4403","Empreendimento");
			this.componEmpreendimento.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmEmpreendimento","","frm:4403","Empreendimento");

			//
			// BrabevexAppObject componMidia
			//
			this.componMidia.Name = "Midia";
			// Midia and SegundaMidia share the MidiaVenda entity and the BrabevexWord "v,2"
			// descriptor. Midia is required and SegundaMidia is optional; that is the only
			// difference besides names and controls.
			this.componMidia.SourceName = "Midia";
			this.componMidia.Container = this.componBrabevexFrm;
			this.componMidia.LabelControl = this.lblMidia;
			this.componMidia.EKControl = this.cpoMidia;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componMidia).ValidatingHandler = new CancelEventHandler(cpoMidia_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componMidia).GotFocusHandler = new EventHandler(cpoMidia_GotFocus);
			this.componMidia.Required = true;
			this.componMidia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
			this.componMidia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MidiaVenda","","");

			//
			// BrabevexAppObject componSegundaMidia
			//
			this.componSegundaMidia.Name = "SegundaMidia";
			this.componSegundaMidia.SourceName = "SegundaMidia";
			this.componSegundaMidia.Container = this.componBrabevexFrm;
			this.componSegundaMidia.LabelControl = this.lblSegundaMidia;
			this.componSegundaMidia.EKControl = this.cpoSegundaMidia;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componSegundaMidia).ValidatingHandler = new CancelEventHandler(cpoSegundaMidia_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componSegundaMidia).GotFocusHandler = new EventHandler(cpoSegundaMidia_GotFocus);
			this.componSegundaMidia.Required = false;
			this.componSegundaMidia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
			this.componSegundaMidia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MidiaVenda","","");

			//
			// BrabevexAppObject componCanal
			//
			this.componCanal.Name = "Canal";
			// Canal is disabled and optional. Its entity, CanalAtendimento, comes from e-SGE
			// rather than e-FunilVendas, where the two Midia entities come from.
			this.componCanal.SourceName = "Canal";
			this.componCanal.Container = this.componBrabevexFrm;
			this.componCanal.LabelControl = this.lblCanal;
			this.componCanal.EKControl = this.cpoCanal;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componCanal).ValidatingHandler = new CancelEventHandler(cpoCanal_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componCanal).GotFocusHandler = new EventHandler(cpoCanal_GotFocus);
			this.componCanal.Required = false;
			this.componCanal.Enabled = false;
			this.componCanal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
			this.componCanal.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","CanalAtendimento","","");

			//
			// BrabevexAppObject componMotivacaoAquisicao
			//
			this.componMotivacaoAquisicao.Name = "MotivacaoAquisicao";
			// MotivacaoAquisicao is optional and binds to MotivoAquisicaoImovel. Its
			// BrabevexNatural "v,4" descriptor is the same as MoradiaAtual's and
			// VinculoAcompanhante's.
			this.componMotivacaoAquisicao.SourceName = "MotivacaoAquisicao";
			this.componMotivacaoAquisicao.Container = this.componBrabevexFrm;
			this.componMotivacaoAquisicao.LabelControl = this.lblMotivacaoAquisicao;
			this.componMotivacaoAquisicao.EKControl = this.cpoMotivacaoAquisicao;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componMotivacaoAquisicao).ValidatingHandler = new CancelEventHandler(cpoMotivacaoAquisicao_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componMotivacaoAquisicao).GotFocusHandler = new EventHandler(cpoMotivacaoAquisicao_GotFocus);
			this.componMotivacaoAquisicao.Required = false;
			this.componMotivacaoAquisicao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,4","");
			this.componMotivacaoAquisicao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MotivoAquisicaoImovel","","");

			//
			// BrabevexAutoNumColumn componDgGridProponentesAutoId
			//
			this.componDgGridProponentesAutoId.Name = "AutoId";
			// Three components in this method are named "AutoId": the form's key and the first
			// column of each grid. Only their Container tells them apart. When one of them is
			// changed, its Container shows which of the three it is.
			this.componDgGridProponentesAutoId.SourceName = "AutoId";
			// The Container is the grid component, not componBrabevexFrm, which makes this a column
			// of GridProponentes. The grid's own section appears further down. This assignment
			// works only because the grid was created in the first block.
			this.componDgGridProponentesAutoId.Container = this.componDgGridProponentes;
			// Columns are configured through a text Label and numbers (DataAlign, DataLength,
			// PfLength, PfType) instead of the WinForms label and edit controls that scalar fields
			// receive. This hidden key column has DataLength 9 with PfLength and PfType 0, the
			// same values as the AutoId column of AgendamentosVisitas.
			this.componDgGridProponentesAutoId.Label = "AutoId";
			this.componDgGridProponentesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_CENTER;
			this.componDgGridProponentesAutoId.DataLength = 9;
			this.componDgGridProponentesAutoId.PfLength = 0;
			this.componDgGridProponentesAutoId.PfType = 0;
			this.componDgGridProponentesAutoId.Required = true;
			this.componDgGridProponentesAutoId.Visible = false;

			//
			// BrabevexUserObjectColumn componDgGridProponentesFunilVendaProponente
			//
			this.componDgGridProponentesFunilVendaProponente.Name = "FunilVendaProponente";
			// FunilVendaProponente is hidden and required. Its entity, FunilVendaEmpreendimento,
			// is the entity that SetComplInfo names for the whole form at the end of this method.
			// The grid's expand filters name the field "FunilVendaProponente", the same string as
			// this column's Name.
			this.componDgGridProponentesFunilVendaProponente.SourceName = "FunilVendaProponente";
			this.componDgGridProponentesFunilVendaProponente.Container = this.componDgGridProponentes;
			this.componDgGridProponentesFunilVendaProponente.Label = "Funil de Venda";
			this.componDgGridProponentesFunilVendaProponente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_LEFT;
			this.componDgGridProponentesFunilVendaProponente.DataLength = 9;
			this.componDgGridProponentesFunilVendaProponente.PfLength = 19;
			this.componDgGridProponentesFunilVendaProponente.PfType = 0;
			this.componDgGridProponentesFunilVendaProponente.Required = true;
			this.componDgGridProponentesFunilVendaProponente.Visible = false;
			// This column has two descriptors. The second, BrabevexNatural with "v,8", matches
			// componNumero's descriptor. The FunilVenda column of the visits grid points at the
			// same entity but has no ClientProviders.
			this.componDgGridProponentesFunilVendaProponente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componDgGridProponentesFunilVendaProponente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,8","");
			this.componDgGridProponentesFunilVendaProponente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FunilVendaEmpreendimento","","");

			//
			// BrabevexUserObjectColumn componDgGridProponentesPessoaProponente
			//
			this.componDgGridProponentesPessoaProponente.Name = "PessoaProponente";
			this.componDgGridProponentesPessoaProponente.SourceName = "PessoaProponente";
			this.componDgGridProponentesPessoaProponente.Container = this.componDgGridProponentes;
			this.componDgGridProponentesPessoaProponente.Label = "Pessoa";
			this.componDgGridProponentesPessoaProponente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_LEFT;
			this.componDgGridProponentesPessoaProponente.DataLength = 9;
			// PessoaProponente has PfLength 100 and PfType 1. The Corretor column of the visits
			// grid is the other column with PfType 1, using PfLength 50; every remaining column
			// here has PfType 0.
			this.componDgGridProponentesPessoaProponente.PfLength = 100;
			this.componDgGridProponentesPessoaProponente.PfType = 1;
			this.componDgGridProponentesPessoaProponente.Required = true;
			// PessoaProponente is the only visible column of the co-applicant grid. Its descriptor
			// is BrabevexAutoNum, and its entity comes from e-OfficeManager rather than e-SGE or
			// e-FunilVendas.
			this.componDgGridProponentesPessoaProponente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			this.componDgGridProponentesPessoaProponente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Pessoa","","");

			//
			// BrabevexGrid componDgGridProponentes
			//
			this.componDgGridProponentes.Name = "GridProponentes";
			// ObjectName repeats Name, but SourceName is different. The grid's Container is
			// componBrabevexFrm, which puts it at the same level as the scalar fields, with its
			// three columns one level below.
			this.componDgGridProponentes.ObjectName = "GridProponentes";
			this.componDgGridProponentes.SourceName = "ProponentesFunil";
			this.componDgGridProponentes.Container = this.componBrabevexFrm;
			this.componDgGridProponentes.LabelControl = this.lblGridProponentes;
			this.componDgGridProponentes.GridControl = this.dgGridProponentes;
			// Both grids in this method use GT_COMPOSITION. LabelControl and GridControl link the
			// component to lblGridProponentes and the dgGridProponentes control.
			this.componDgGridProponentes.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.GT_COMPOSITION;
			// The grid has an ExpandProvider but no SearchProvider. Its form,
			// FrmProponenteFunilVenda, lives in the same namespace as this form, and its last
			// argument is the caption "Proponentes".
			this.componDgGridProponentes.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmProponenteFunilVenda","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmProponenteFunilVenda","","frm:5139","Proponentes");
			// BrabevexFilterDef takes a field name, a connective, an operator, a value type and a
			// value. This filter compares FunilVendaProponente with "=", has an empty connective
			// and is typed PTYPE_IDENTIFIER with a null value.
			this.componDgGridProponentes.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVendaProponente","","=",BrabevexFilterDef.VALUE_TYPE.PTYPE_IDENTIFIER,null);
			this.componDgGridProponentes.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVendaProponente","","=",BrabevexFilterDef.VALUE_TYPE.PTYPE_IDENTIFIER,null);
			// The proponent grid wires New, Edit, Delete, Expand and Undo to its own
			// dgGridProponentes_..._Click methods. The visits grid below sets the three Disable
			// flags instead and has no New, Edit or Delete handler.
			this.componDgGridProponentes.NewHandler = new EventHandler(dgGridProponentes_New_Click);
			this.componDgGridProponentes.EditHandler = new EventHandler(dgGridProponentes_Edit_Click);
			this.componDgGridProponentes.DeleteHandler = new EventHandler(dgGridProponentes_Delete_Click);
			this.componDgGridProponentes.ExpandHandler = new EventHandler(dgGridProponentes_Expand_Click);
			this.componDgGridProponentes.UndoHandler = new EventHandler(dgGridProponentes_Undo_Click);
			// These three properties take BrabevexGridMountColumnsHandler, BrabevexGridFillHandler
			// and BrabevexGridMountRowHandler delegates, not EventHandler.
			// dgGridProponentes_MountColumns, _Fill and _MountRow must match those delegate
			// signatures for this to compile.
			this.componDgGridProponentes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgGridProponentes_MountColumns);
			this.componDgGridProponentes.FillHandler = new BrabevexGridFillHandler(dgGridProponentes_Fill);
			this.componDgGridProponentes.MountRowHandler = new BrabevexGridMountRowHandler(dgGridProponentes_MountRow);

			//
			// BrabevexDate componDataNascimento
			//
			this.componDataNascimento.Name = "DataNascimento";
			// DataNascimento is an optional date with the same empty-option BrabevexDate
			// descriptor as DataRegistro and DataEmissaoDocumento.
			this.componDataNascimento.SourceName = "DataNascimento";
			this.componDataNascimento.Container = this.componBrabevexFrm;
			this.componDataNascimento.LabelControl = this.lblDataNascimento;
			this.componDataNascimento.EKControl = this.cpoDataNascimento;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDataNascimento).ValidatingHandler = new CancelEventHandler(cpoDataNascimento_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDataNascimento).GotFocusHandler = new EventHandler(cpoDataNascimento_GotFocus);
			this.componDataNascimento.Required = false;
			this.componDataNascimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			//
			// BrabevexAppObject componSexoProspeccao
			//
			this.componSexoProspeccao.Name = "SexoProspeccao";
			// SexoProspeccao and EstadoCivil are set up alike: optional AppObjects with a single
			// BrabevexWord "F,1" descriptor and an entity from e-OfficeManager (Sexo and
			// EstadoCivil).
			this.componSexoProspeccao.SourceName = "SexoProspeccao";
			this.componSexoProspeccao.Container = this.componBrabevexFrm;
			this.componSexoProspeccao.LabelControl = this.lblSexoProspeccao;
			this.componSexoProspeccao.EKControl = this.cpoSexoProspeccao;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componSexoProspeccao).ValidatingHandler = new CancelEventHandler(cpoSexoProspeccao_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componSexoProspeccao).GotFocusHandler = new EventHandler(cpoSexoProspeccao_GotFocus);
			this.componSexoProspeccao.Required = false;
			this.componSexoProspeccao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","F,1","");
			this.componSexoProspeccao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Sexo","","");

			//
			// BrabevexText componEnderecoCEP
			//
			this.componEnderecoCEP.Name = "EnderecoCEP";
			// The component class and the descriptor type are chosen separately. EnderecoCEP is a
			// BrabevexText with a BrabevexWord descriptor, and EnderecoNumero below is a
			// BrabevexNum with a BrabevexNatural descriptor.
			this.componEnderecoCEP.SourceName = "EnderecoCEP";
			this.componEnderecoCEP.Container = this.componBrabevexFrm;
			this.componEnderecoCEP.LabelControl = this.lblEnderecoCEP;
			this.componEnderecoCEP.EKControl = this.cpoEnderecoCEP;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoCEP).ValidatingHandler = new CancelEventHandler(cpoEnderecoCEP_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoCEP).GotFocusHandler = new EventHandler(cpoEnderecoCEP_GotFocus);
			this.componEnderecoCEP.Required = false;
			this.componEnderecoCEP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");

			//
			// BrabevexText componEnderecoLogradouro
			//
			this.componEnderecoLogradouro.Name = "EnderecoLogradouro";
			// The address block (logradouro, numero, complemento, bairro) is all optional. Each
			// entry has one descriptor, and only the option strings differ among the text fields.
			this.componEnderecoLogradouro.SourceName = "EnderecoLogradouro";
			this.componEnderecoLogradouro.Container = this.componBrabevexFrm;
			this.componEnderecoLogradouro.LabelControl = this.lblEnderecoLogradouro;
			this.componEnderecoLogradouro.EKControl = this.cpoEnderecoLogradouro;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoLogradouro).ValidatingHandler = new CancelEventHandler(cpoEnderecoLogradouro_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoLogradouro).GotFocusHandler = new EventHandler(cpoEnderecoLogradouro_GotFocus);
			this.componEnderecoLogradouro.Required = false;
			this.componEnderecoLogradouro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,255","");

			//
			// BrabevexNum componEnderecoNumero
			//
			this.componEnderecoNumero.Name = "EnderecoNumero";
			this.componEnderecoNumero.SourceName = "EnderecoNumero";
			this.componEnderecoNumero.Container = this.componBrabevexFrm;
			this.componEnderecoNumero.LabelControl = this.lblEnderecoNumero;
			this.componEnderecoNumero.EKControl = this.cpoEnderecoNumero;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoNumero).ValidatingHandler = new CancelEventHandler(cpoEnderecoNumero_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoNumero).GotFocusHandler = new EventHandler(cpoEnderecoNumero_GotFocus);
			this.componEnderecoNumero.Required = false;
			this.componEnderecoNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,5","");

			//
			// BrabevexText componEnderecoComplemento
			//
			this.componEnderecoComplemento.Name = "EnderecoComplemento";
			this.componEnderecoComplemento.SourceName = "EnderecoComplemento";
			this.componEnderecoComplemento.Container = this.componBrabevexFrm;
			this.componEnderecoComplemento.LabelControl = this.lblEnderecoComplemento;
			this.componEnderecoComplemento.EKControl = this.cpoEnderecoComplemento;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoComplemento).ValidatingHandler = new CancelEventHandler(cpoEnderecoComplemento_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoComplemento).GotFocusHandler = new EventHandler(cpoEnderecoComplemento_GotFocus);
			this.componEnderecoComplemento.Required = false;
			this.componEnderecoComplemento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,30","");

			//
			// BrabevexText componEnderecoBairro
			//
			this.componEnderecoBairro.Name = "EnderecoBairro";
			this.componEnderecoBairro.SourceName = "EnderecoBairro";
			this.componEnderecoBairro.Container = this.componBrabevexFrm;
			this.componEnderecoBairro.LabelControl = this.lblEnderecoBairro;
			this.componEnderecoBairro.EKControl = this.cpoEnderecoBairro;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoBairro).ValidatingHandler = new CancelEventHandler(cpoEnderecoBairro_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoBairro).GotFocusHandler = new EventHandler(cpoEnderecoBairro_GotFocus);
			this.componEnderecoBairro.Required = false;
			this.componEnderecoBairro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,65","");

			//
			// BrabevexUserObject componEnderecoMunicipio
			//
			this.componEnderecoMunicipio.Name = "EnderecoMunicipio";
			// EnderecoMunicipio and Naturalidade share the Municipio entity, the FrmMunicipio
			// forms and the same three BrabevexWord descriptors, and they differ in the last
			// provider argument ("Cidade" versus "Naturalidade"). EnderecoEstado and
			// UFOrgaoEmissor pair up the same way over Estado, each with the same two descriptors.
			this.componEnderecoMunicipio.SourceName = "EnderecoMunicipio";
			this.componEnderecoMunicipio.Container = this.componBrabevexFrm;
			this.componEnderecoMunicipio.LabelControl = this.lblEnderecoMunicipio;
			this.componEnderecoMunicipio.EKControl = this.cpoEnderecoMunicipio;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoMunicipio).ValidatingHandler = new CancelEventHandler(cpoEnderecoMunicipio_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoMunicipio).GotFocusHandler = new EventHandler(cpoEnderecoMunicipio_GotFocus);
			this.componEnderecoMunicipio.SearchControl = this.btnEnderecoMunicipio;
			this.componEnderecoMunicipio.PFControl = this.lblEnderecoMunicipioPF;
			this.componEnderecoMunicipio.Required = false;
			this.componEnderecoMunicipio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componEnderecoMunicipio.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			this.componEnderecoMunicipio.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componEnderecoMunicipio.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
			this.componEnderecoMunicipio.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
			this.componEnderecoMunicipio.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");

			//
			// BrabevexUserObject componEnderecoEstado
			//
			this.componEnderecoEstado.Name = "EnderecoEstado";
			// EnderecoEstado is optional and has its own search button and PF label. Nothing here
			// links its value to EnderecoMunicipio, even though both belong to the address block.
			this.componEnderecoEstado.SourceName = "EnderecoEstado";
			this.componEnderecoEstado.Container = this.componBrabevexFrm;
			this.componEnderecoEstado.LabelControl = this.lblEnderecoEstado;
			this.componEnderecoEstado.EKControl = this.cpoEnderecoEstado;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoEstado).ValidatingHandler = new CancelEventHandler(cpoEnderecoEstado_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEnderecoEstado).GotFocusHandler = new EventHandler(cpoEnderecoEstado_GotFocus);
			this.componEnderecoEstado.SearchControl = this.btnEnderecoEstado;
			this.componEnderecoEstado.PFControl = this.lblEnderecoEstadoPF;
			this.componEnderecoEstado.Required = false;
			this.componEnderecoEstado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componEnderecoEstado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			this.componEnderecoEstado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Estado","","");
			this.componEnderecoEstado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","frm:1123","Estado");
			this.componEnderecoEstado.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","FrmEstado","","frm:1123","Estado");

			//
			// BrabevexText componCNP
			//
			this.componCNP.Name = "CNP";
			this.componCNP.SourceName = "CNP";
			this.componCNP.Container = this.componBrabevexFrm;
			this.componCNP.LabelControl = this.lblCNP;
			this.componCNP.EKControl = this.cpoCNP;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componCNP).ValidatingHandler = new CancelEventHandler(cpoCNP_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componCNP).GotFocusHandler = new EventHandler(cpoCNP_GotFocus);
			this.componCNP.Required = true;
			// CNP is required. Its descriptor is a type from the t-OfficeManager assembly; it is
			// the only field here not described by a Brabevex.Primitive type.
			this.componCNP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","t-OfficeManager","PelsaZa.OfficeManager.Tipos","BribeNexCPFCNPJNIF","","");

			//
			// BrabevexAppObject componEstadoCivil
			//
			this.componEstadoCivil.Name = "EstadoCivil";
			// EstadoCivil's descriptor and entity source are covered by the SexoProspeccao pattern
			// above. It has no search button because it is an AppObject.
			this.componEstadoCivil.SourceName = "EstadoCivil";
			this.componEstadoCivil.Container = this.componBrabevexFrm;
			this.componEstadoCivil.LabelControl = this.lblEstadoCivil;
			this.componEstadoCivil.EKControl = this.cpoEstadoCivil;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEstadoCivil).ValidatingHandler = new CancelEventHandler(cpoEstadoCivil_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEstadoCivil).GotFocusHandler = new EventHandler(cpoEstadoCivil_GotFocus);
			this.componEstadoCivil.Required = false;
			this.componEstadoCivil.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","F,1","");
			this.componEstadoCivil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","EstadoCivil","","");

			//
			// BrabevexUserObject componNaturalidade
			//
			this.componNaturalidade.Name = "Naturalidade";
			this.componNaturalidade.SourceName = "Naturalidade";
			this.componNaturalidade.Container = this.componBrabevexFrm;
			this.componNaturalidade.LabelControl = this.lblNaturalidade;
			this.componNaturalidade.EKControl = this.cpoNaturalidade;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componNaturalidade).ValidatingHandler = new CancelEventHandler(cpoNaturalidade_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componNaturalidade).GotFocusHandler = new EventHandler(cpoNaturalidade_GotFocus);
			this.componNaturalidade.SearchControl = this.btnNaturalidade;
			this.componNaturalidade.PFControl = this.lblNaturalidadePF;
			this.componNaturalidade.Required = false;
			this.componNaturalidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componNaturalidade.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			this.componNaturalidade.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componNaturalidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
			this.componNaturalidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Naturalidade");
			this.componNaturalidade.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Naturalidade");

			//
			// BrabevexUserObject componPaisOrigem
			//
			this.componPaisOrigem.Name = "PaisOrigem";
			// PaisOrigem has a single BrabevexWord descriptor, unlike the two Municipio lookups,
			// which have three. Its forms are FrmPais and SelPais, with the caption "País de
			// Origem".
			this.componPaisOrigem.SourceName = "PaisOrigem";
			this.componPaisOrigem.Container = this.componBrabevexFrm;
			this.componPaisOrigem.LabelControl = this.lblPaisOrigem;
			this.componPaisOrigem.EKControl = this.cpoPaisOrigem;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componPaisOrigem).ValidatingHandler = new CancelEventHandler(cpoPaisOrigem_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componPaisOrigem).GotFocusHandler = new EventHandler(cpoPaisOrigem_GotFocus);
			this.componPaisOrigem.SearchControl = this.btnPaisOrigem;
			this.componPaisOrigem.PFControl = this.lblPaisOrigemPF;
			this.componPaisOrigem.Required = false;
			this.componPaisOrigem.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componPaisOrigem.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Pais","","");
			this.componPaisOrigem.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmPais","PelsaZa.OfficeManager.Fronteira","SelPais","","frm:1121","País de Origem");
			this.componPaisOrigem.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmPais","PelsaZa.OfficeManager.Fronteira","FrmPais","","frm:1121","País de Origem");

			//
			// BrabevexText componCarteiraIdentidade
			//
			this.componCarteiraIdentidade.Name = "CarteiraIdentidade";
			// CarteiraIdentidade, OrgaoEmissor, UFOrgaoEmissor and DataEmissaoDocumento form the
			// identity-document group. All four are optional, while CNP above is required.
			this.componCarteiraIdentidade.SourceName = "CarteiraIdentidade";
			this.componCarteiraIdentidade.Container = this.componBrabevexFrm;
			this.componCarteiraIdentidade.LabelControl = this.lblCarteiraIdentidade;
			this.componCarteiraIdentidade.EKControl = this.cpoCarteiraIdentidade;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componCarteiraIdentidade).ValidatingHandler = new CancelEventHandler(cpoCarteiraIdentidade_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componCarteiraIdentidade).GotFocusHandler = new EventHandler(cpoCarteiraIdentidade_GotFocus);
			this.componCarteiraIdentidade.Required = false;
			this.componCarteiraIdentidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,50","");

			//
			// BrabevexText componOrgaoEmissor
			//
			this.componOrgaoEmissor.Name = "OrgaoEmissor";
			this.componOrgaoEmissor.SourceName = "OrgaoEmissor";
			this.componOrgaoEmissor.Container = this.componBrabevexFrm;
			this.componOrgaoEmissor.LabelControl = this.lblOrgaoEmissor;
			this.componOrgaoEmissor.EKControl = this.cpoOrgaoEmissor;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componOrgaoEmissor).ValidatingHandler = new CancelEventHandler(cpoOrgaoEmissor_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componOrgaoEmissor).GotFocusHandler = new EventHandler(cpoOrgaoEmissor_GotFocus);
			this.componOrgaoEmissor.Required = false;
			this.componOrgaoEmissor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");

			//
			// BrabevexUserObject componUFOrgaoEmissor
			//
			this.componUFOrgaoEmissor.Name = "UFOrgaoEmissor";
			this.componUFOrgaoEmissor.SourceName = "UFOrgaoEmissor";
			this.componUFOrgaoEmissor.Container = this.componBrabevexFrm;
			this.componUFOrgaoEmissor.LabelControl = this.lblUFOrgaoEmissor;
			this.componUFOrgaoEmissor.EKControl = this.cpoUFOrgaoEmissor;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componUFOrgaoEmissor).ValidatingHandler = new CancelEventHandler(cpoUFOrgaoEmissor_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componUFOrgaoEmissor).GotFocusHandler = new EventHandler(cpoUFOrgaoEmissor_GotFocus);
			this.componUFOrgaoEmissor.SearchControl = this.btnUFOrgaoEmissor;
			this.componUFOrgaoEmissor.PFControl = this.lblUFOrgaoEmissorPF;
			this.componUFOrgaoEmissor.Required = false;
			this.componUFOrgaoEmissor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componUFOrgaoEmissor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			this.componUFOrgaoEmissor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Estado","","");
			this.componUFOrgaoEmissor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","frm:1123","UF Orgão Emissor");
			this.componUFOrgaoEmissor.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","FrmEstado","","frm:1123","UF Orgão Emissor");

			//
			// BrabevexDate componDataEmissaoDocumento
			//
			this.componDataEmissaoDocumento.Name = "DataEmissaoDocumento";
			this.componDataEmissaoDocumento.SourceName = "DataEmissaoDocumento";
			this.componDataEmissaoDocumento.Container = this.componBrabevexFrm;
			this.componDataEmissaoDocumento.LabelControl = this.lblDataEmissaoDocumento;
			this.componDataEmissaoDocumento.EKControl = this.cpoDataEmissaoDocumento;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDataEmissaoDocumento).ValidatingHandler = new CancelEventHandler(cpoDataEmissaoDocumento_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDataEmissaoDocumento).GotFocusHandler = new EventHandler(cpoDataEmissaoDocumento_GotFocus);
			this.componDataEmissaoDocumento.Required = false;
			this.componDataEmissaoDocumento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			//
			// BrabevexUserObject componProfissao
			//
			this.componProfissao.Name = "Profissao";
			// Profissao is an optional lookup on the Profissao entity, with one BrabevexWord
			// descriptor and the caption "Atividade Profissional" on both of its forms.
			this.componProfissao.SourceName = "Profissao";
			this.componProfissao.Container = this.componBrabevexFrm;
			this.componProfissao.LabelControl = this.lblProfissao;
			this.componProfissao.EKControl = this.cpoProfissao;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componProfissao).ValidatingHandler = new CancelEventHandler(cpoProfissao_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componProfissao).GotFocusHandler = new EventHandler(cpoProfissao_GotFocus);
			this.componProfissao.SearchControl = this.btnProfissao;
			this.componProfissao.PFControl = this.lblProfissaoPF;
			this.componProfissao.Required = false;
			this.componProfissao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componProfissao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Profissao","","");
			this.componProfissao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmProfissao","PelsaZa.OfficeManager.Fronteira","SelProfissao","","frm:1139","Atividade Profissional");
			this.componProfissao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmProfissao","PelsaZa.OfficeManager.Fronteira","FrmProfissao","","frm:1139","Atividade Profissional");

			//
			// BrabevexAppObject componMoradiaAtual
			//
			this.componMoradiaAtual.Name = "MoradiaAtual";
			// MoradiaAtual binds to MoradiaAtualVenda in e-FunilVendas and is optional, like the
			// other sales-questionnaire AppObjects around it.
			this.componMoradiaAtual.SourceName = "MoradiaAtual";
			this.componMoradiaAtual.Container = this.componBrabevexFrm;
			this.componMoradiaAtual.LabelControl = this.lblMoradiaAtual;
			this.componMoradiaAtual.EKControl = this.cpoMoradiaAtual;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componMoradiaAtual).ValidatingHandler = new CancelEventHandler(cpoMoradiaAtual_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componMoradiaAtual).GotFocusHandler = new EventHandler(cpoMoradiaAtual_GotFocus);
			this.componMoradiaAtual.Required = false;
			this.componMoradiaAtual.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,4","");
			this.componMoradiaAtual.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MoradiaAtualVenda","","");

			//
			// BrabevexBoolean componPossuiOutroImovel
			//
			this.componPossuiOutroImovel.Name = "PossuiOutroImovel";
			// This is the first of seven BrabevexBoolean components: PossuiOutroImovel,
			// PossuiOutrosFinanciamentos, PossuiContaBancaria, RendaComprovada, Encaminhamento,
			// Repique and DemonstrouInteresse. Each has an edit control and the
			// Validating/GotFocus pair, but no LabelControl, ClientProviders or ServerProvider.
			// All seven are required, and the last three are also disabled.
			this.componPossuiOutroImovel.SourceName = "PossuiOutroImovel";
			this.componPossuiOutroImovel.Container = this.componBrabevexFrm;
			this.componPossuiOutroImovel.EKControl = this.cpoPossuiOutroImovel;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componPossuiOutroImovel).ValidatingHandler = new CancelEventHandler(cpoPossuiOutroImovel_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componPossuiOutroImovel).GotFocusHandler = new EventHandler(cpoPossuiOutroImovel_GotFocus);
			this.componPossuiOutroImovel.Required = true;

			//
			// BrabevexAppObject componRegiaoInteresse
			//
			this.componRegiaoInteresse.Name = "RegiaoInteresse";
			// RegiaoInteresse is the one AppObject whose key descriptor is BrabevexString. The
			// other AppObjects use BrabevexNatural or BrabevexWord, so the key type has to be
			// checked per component.
			this.componRegiaoInteresse.SourceName = "RegiaoInteresse";
			this.componRegiaoInteresse.Container = this.componBrabevexFrm;
			this.componRegiaoInteresse.LabelControl = this.lblRegiaoInteresse;
			this.componRegiaoInteresse.EKControl = this.cpoRegiaoInteresse;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componRegiaoInteresse).ValidatingHandler = new CancelEventHandler(cpoRegiaoInteresse_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componRegiaoInteresse).GotFocusHandler = new EventHandler(cpoRegiaoInteresse_GotFocus);
			this.componRegiaoInteresse.Required = false;
			this.componRegiaoInteresse.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			this.componRegiaoInteresse.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","RegiaoInteresseCompra","","");

			//
			// BrabevexBoolean componPossuiOutrosFinanciamentos
			//
			this.componPossuiOutrosFinanciamentos.Name = "PossuiOutrosFinanciamentos";
			this.componPossuiOutrosFinanciamentos.SourceName = "PossuiOutrosFinanciamentos";
			this.componPossuiOutrosFinanciamentos.Container = this.componBrabevexFrm;
			this.componPossuiOutrosFinanciamentos.EKControl = this.cpoPossuiOutrosFinanciamentos;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componPossuiOutrosFinanciamentos).ValidatingHandler = new CancelEventHandler(cpoPossuiOutrosFinanciamentos_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componPossuiOutrosFinanciamentos).GotFocusHandler = new EventHandler(cpoPossuiOutrosFinanciamentos_GotFocus);
			this.componPossuiOutrosFinanciamentos.Required = true;

			//
			// BrabevexBoolean componPossuiContaBancaria
			//
			this.componPossuiContaBancaria.Name = "PossuiContaBancaria";
			this.componPossuiContaBancaria.SourceName = "PossuiContaBancaria";
			this.componPossuiContaBancaria.Container = this.componBrabevexFrm;
			this.componPossuiContaBancaria.EKControl = this.cpoPossuiContaBancaria;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componPossuiContaBancaria).ValidatingHandler = new CancelEventHandler(cpoPossuiContaBancaria_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componPossuiContaBancaria).GotFocusHandler = new EventHandler(cpoPossuiContaBancaria_GotFocus);
			this.componPossuiContaBancaria.Required = true;

			//
			// BrabevexNum componSaldoFGTS
			//
			this.componSaldoFGTS.Name = "SaldoFGTS";
			this.componSaldoFGTS.SourceName = "SaldoFGTS";
			this.componSaldoFGTS.Container = this.componBrabevexFrm;
			this.componSaldoFGTS.LabelControl = this.lblSaldoFGTS;
			this.componSaldoFGTS.EKControl = this.cpoSaldoFGTS;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componSaldoFGTS).ValidatingHandler = new CancelEventHandler(cpoSaldoFGTS_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componSaldoFGTS).GotFocusHandler = new EventHandler(cpoSaldoFGTS_GotFocus);
			this.componSaldoFGTS.Required = true;
			// SaldoFGTS, ValorSinalEntrada, RendaCliente and RendaComplementarCliente are required
			// BrabevexCurrency fields that the user can edit.
			this.componSaldoFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			//
			// BrabevexNum componQuantidadeProponentes
			//
			this.componQuantidadeProponentes.Name = "QuantidadeProponentes";
			this.componQuantidadeProponentes.SourceName = "QuantidadeProponentes";
			this.componQuantidadeProponentes.Container = this.componBrabevexFrm;
			this.componQuantidadeProponentes.LabelControl = this.lblQuantidadeProponentes;
			this.componQuantidadeProponentes.EKControl = this.cpoQuantidadeProponentes;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componQuantidadeProponentes).ValidatingHandler = new CancelEventHandler(cpoQuantidadeProponentes_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componQuantidadeProponentes).GotFocusHandler = new EventHandler(cpoQuantidadeProponentes_GotFocus);
			this.componQuantidadeProponentes.Required = false;
			// QuantidadeProponentes is an optional BrabevexInteger. Nothing in this method ties it to
			// the number of rows in GridProponentes.
			this.componQuantidadeProponentes.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,2","");

			//
			// BrabevexNum componValorSinalEntrada
			//
			this.componValorSinalEntrada.Name = "ValorSinalEntrada";
			this.componValorSinalEntrada.SourceName = "ValorSinalEntrada";
			this.componValorSinalEntrada.Container = this.componBrabevexFrm;
			this.componValorSinalEntrada.LabelControl = this.lblValorSinalEntrada;
			this.componValorSinalEntrada.EKControl = this.cpoValorSinalEntrada;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componValorSinalEntrada).ValidatingHandler = new CancelEventHandler(cpoValorSinalEntrada_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componValorSinalEntrada).GotFocusHandler = new EventHandler(cpoValorSinalEntrada_GotFocus);
			this.componValorSinalEntrada.Required = true;
			this.componValorSinalEntrada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			//
			// BrabevexNum componRendaCliente
			//
			this.componRendaCliente.Name = "RendaCliente";
			this.componRendaCliente.SourceName = "RendaCliente";
			this.componRendaCliente.Container = this.componBrabevexFrm;
			this.componRendaCliente.LabelControl = this.lblRendaCliente;
			this.componRendaCliente.EKControl = this.cpoRendaCliente;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componRendaCliente).ValidatingHandler = new CancelEventHandler(cpoRendaCliente_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componRendaCliente).GotFocusHandler = new EventHandler(cpoRendaCliente_GotFocus);
			this.componRendaCliente.Required = true;
			this.componRendaCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			//
			// BrabevexNum componRendaComplementarCliente
			//
			this.componRendaComplementarCliente.Name = "RendaComplementarCliente";
			this.componRendaComplementarCliente.SourceName = "RendaComplementarCliente";
			this.componRendaComplementarCliente.Container = this.componBrabevexFrm;
			this.componRendaComplementarCliente.LabelControl = this.lblRendaComplementarCliente;
			this.componRendaComplementarCliente.EKControl = this.cpoRendaComplementarCliente;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componRendaComplementarCliente).ValidatingHandler = new CancelEventHandler(cpoRendaComplementarCliente_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componRendaComplementarCliente).GotFocusHandler = new EventHandler(cpoRendaComplementarCliente_GotFocus);
			this.componRendaComplementarCliente.Required = true;
			this.componRendaComplementarCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			//
			// BrabevexBoolean componRendaComprovada
			//
			this.componRendaComprovada.Name = "RendaComprovada";
			// RendaComprovada follows the BrabevexBoolean pattern: required and enabled by
			// default, with no descriptors.
			this.componRendaComprovada.SourceName = "RendaComprovada";
			this.componRendaComprovada.Container = this.componBrabevexFrm;
			this.componRendaComprovada.EKControl = this.cpoRendaComprovada;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componRendaComprovada).ValidatingHandler = new CancelEventHandler(cpoRendaComprovada_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componRendaComprovada).GotFocusHandler = new EventHandler(cpoRendaComprovada_GotFocus);
			this.componRendaComprovada.Required = true;

			//
			// BrabevexDate componDataContatoAgendamento
			//
			this.componDataContatoAgendamento.Name = "DataContatoAgendamento";
			// DataContatoAgendamento and HoraContatoAgendamento are optional, whereas DataRegistro
			// and HoraRegistro are required. The value's component and descriptor types are the
			// same in both pairs.
			this.componDataContatoAgendamento.SourceName = "DataContatoAgendamento";
			this.componDataContatoAgendamento.Container = this.componBrabevexFrm;
			this.componDataContatoAgendamento.LabelControl = this.lblDataContatoAgendamento;
			this.componDataContatoAgendamento.EKControl = this.cpoDataContatoAgendamento;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDataContatoAgendamento).ValidatingHandler = new CancelEventHandler(cpoDataContatoAgendamento_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDataContatoAgendamento).GotFocusHandler = new EventHandler(cpoDataContatoAgendamento_GotFocus);
			this.componDataContatoAgendamento.Required = false;
			this.componDataContatoAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			//
			// BrabevexNum componHoraContatoAgendamento
			//
			this.componHoraContatoAgendamento.Name = "HoraContatoAgendamento";
			this.componHoraContatoAgendamento.SourceName = "HoraContatoAgendamento";
			this.componHoraContatoAgendamento.Container = this.componBrabevexFrm;
			this.componHoraContatoAgendamento.LabelControl = this.lblHoraContatoAgendamento;
			this.componHoraContatoAgendamento.EKControl = this.cpoHoraContatoAgendamento;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componHoraContatoAgendamento).ValidatingHandler = new CancelEventHandler(cpoHoraContatoAgendamento_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componHoraContatoAgendamento).GotFocusHandler = new EventHandler(cpoHoraContatoAgendamento_GotFocus);
			this.componHoraContatoAgendamento.Required = false;
			this.componHoraContatoAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");

			//
			// BrabevexText componConcorrenteVisitado
			//
			this.componConcorrenteVisitado.Name = "ConcorrenteVisitado";
			// ConcorrenteVisitado uses the BrabevexString "v,40" descriptor, which
			// AcompanhanteInteressado also uses. This one is editable; AcompanhanteInteressado is
			// disabled.
			this.componConcorrenteVisitado.SourceName = "ConcorrenteVisitado";
			this.componConcorrenteVisitado.Container = this.componBrabevexFrm;
			this.componConcorrenteVisitado.LabelControl = this.lblConcorrenteVisitado;
			this.componConcorrenteVisitado.EKControl = this.cpoConcorrenteVisitado;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componConcorrenteVisitado).ValidatingHandler = new CancelEventHandler(cpoConcorrenteVisitado_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componConcorrenteVisitado).GotFocusHandler = new EventHandler(cpoConcorrenteVisitado_GotFocus);
			this.componConcorrenteVisitado.Required = false;
			this.componConcorrenteVisitado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,40","");

			//
			// BrabevexBoolean componEncaminhamento
			//
			this.componEncaminhamento.Name = "Encaminhamento";
			// Encaminhamento and Repique are both required and disabled booleans. Like the other
			// booleans, they have no label control.
			this.componEncaminhamento.SourceName = "Encaminhamento";
			this.componEncaminhamento.Container = this.componBrabevexFrm;
			this.componEncaminhamento.EKControl = this.cpoEncaminhamento;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEncaminhamento).ValidatingHandler = new CancelEventHandler(cpoEncaminhamento_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componEncaminhamento).GotFocusHandler = new EventHandler(cpoEncaminhamento_GotFocus);
			this.componEncaminhamento.Required = true;
			this.componEncaminhamento.Enabled = false;

			//
			// BrabevexBoolean componRepique
			//
			this.componRepique.Name = "Repique";
			this.componRepique.SourceName = "Repique";
			this.componRepique.Container = this.componBrabevexFrm;
			this.componRepique.EKControl = this.cpoRepique;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componRepique).ValidatingHandler = new CancelEventHandler(cpoRepique_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componRepique).GotFocusHandler = new EventHandler(cpoRepique_GotFocus);
			this.componRepique.Required = true;
			this.componRepique.Enabled = false;

			//
			// BrabevexText componSumarioRelato
			//
			this.componSumarioRelato.Name = "SumarioRelato";
			this.componSumarioRelato.SourceName = "SumarioRelato";
			this.componSumarioRelato.Container = this.componBrabevexFrm;
			this.componSumarioRelato.LabelControl = this.lblSumarioRelato;
			this.componSumarioRelato.EKControl = this.cpoSumarioRelato;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componSumarioRelato).ValidatingHandler = new CancelEventHandler(cpoSumarioRelato_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componSumarioRelato).GotFocusHandler = new EventHandler(cpoSumarioRelato_GotFocus);
			this.componSumarioRelato.Required = false;
			// SumarioRelato is disabled while InsercaoRelato below is editable. Both use the
			// BrabevexText descriptor.
			this.componSumarioRelato.Enabled = false;
			this.componSumarioRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");

			//
			// BrabevexText componInsercaoRelato
			//
			this.componInsercaoRelato.Name = "InsercaoRelato";
			this.componInsercaoRelato.SourceName = "InsercaoRelato";
			this.componInsercaoRelato.Container = this.componBrabevexFrm;
			this.componInsercaoRelato.LabelControl = this.lblInsercaoRelato;
			this.componInsercaoRelato.EKControl = this.cpoInsercaoRelato;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componInsercaoRelato).ValidatingHandler = new CancelEventHandler(cpoInsercaoRelato_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componInsercaoRelato).GotFocusHandler = new EventHandler(cpoInsercaoRelato_GotFocus);
			this.componInsercaoRelato.Required = false;
			this.componInsercaoRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");

			//
			// BrabevexAutoNumColumn componDgAgendamentosVisitasAutoId
			//
			this.componDgAgendamentosVisitasAutoId.Name = "AutoId";
			// Configured like the AutoId column of GridProponentes: DA_CENTER, DataLength 9,
			// PfLength 0, PfType 0, required and hidden. It differs only in its Container.
			this.componDgAgendamentosVisitasAutoId.SourceName = "AutoId";
			this.componDgAgendamentosVisitasAutoId.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasAutoId.Label = "AutoId";
			this.componDgAgendamentosVisitasAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_CENTER;
			this.componDgAgendamentosVisitasAutoId.DataLength = 9;
			this.componDgAgendamentosVisitasAutoId.PfLength = 0;
			this.componDgAgendamentosVisitasAutoId.PfType = 0;
			this.componDgAgendamentosVisitasAutoId.Required = true;
			this.componDgAgendamentosVisitasAutoId.Visible = false;

			//
			// BrabevexDateColumn componDgAgendamentosVisitasDataAgendamento
			//
			this.componDgAgendamentosVisitasDataAgendamento.Name = "DataAgendamento";
			// The date and time columns mirror the scalar date/time pairing. DataAgendamento is a
			// BrabevexDateColumn with DataLength 10, and HoraAgendamento is a BrabevexNumColumn
			// with a BrabevexTime descriptor and DataLength 8. Both are required and visible.
			this.componDgAgendamentosVisitasDataAgendamento.SourceName = "DataAgendamento";
			this.componDgAgendamentosVisitasDataAgendamento.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasDataAgendamento.Label = "Data do Agendamento";
			this.componDgAgendamentosVisitasDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_LEFT;
			this.componDgAgendamentosVisitasDataAgendamento.DataLength = 10;
			this.componDgAgendamentosVisitasDataAgendamento.PfLength = 19;
			this.componDgAgendamentosVisitasDataAgendamento.PfType = 0;
			this.componDgAgendamentosVisitasDataAgendamento.Required = true;
			this.componDgAgendamentosVisitasDataAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			//
			// BrabevexNumColumn componDgAgendamentosVisitasHoraAgendamento
			//
			this.componDgAgendamentosVisitasHoraAgendamento.Name = "HoraAgendamento";
			this.componDgAgendamentosVisitasHoraAgendamento.SourceName = "HoraAgendamento";
			this.componDgAgendamentosVisitasHoraAgendamento.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasHoraAgendamento.Label = "Hora de Agendamento";
			this.componDgAgendamentosVisitasHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_LEFT;
			this.componDgAgendamentosVisitasHoraAgendamento.DataLength = 8;
			this.componDgAgendamentosVisitasHoraAgendamento.PfLength = 19;
			this.componDgAgendamentosVisitasHoraAgendamento.PfType = 0;
			this.componDgAgendamentosVisitasHoraAgendamento.Required = true;
			this.componDgAgendamentosVisitasHoraAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");

			//
			// BrabevexBooleanColumn componDgAgendamentosVisitasAgendamentoConfirmado
			//
			this.componDgAgendamentosVisitasAgendamentoConfirmado.Name = "AgendamentoConfirmado";
			// The two confirmation columns are visible booleans with DA_RIGHT and DataLength 1.
			// They have no descriptors, matching the scalar booleans, and differ from each other
			// only in name, label and PfLength (22 and 17).
			this.componDgAgendamentosVisitasAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
			this.componDgAgendamentosVisitasAgendamentoConfirmado.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasAgendamentoConfirmado.Label = "Agendamento Confirmado";
			this.componDgAgendamentosVisitasAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_RIGHT;
			this.componDgAgendamentosVisitasAgendamentoConfirmado.DataLength = 1;
			this.componDgAgendamentosVisitasAgendamentoConfirmado.PfLength = 22;
			this.componDgAgendamentosVisitasAgendamentoConfirmado.PfType = 0;
			this.componDgAgendamentosVisitasAgendamentoConfirmado.Required = true;

			//
			// BrabevexBooleanColumn componDgAgendamentosVisitasVisitaConfirmada
			//
			this.componDgAgendamentosVisitasVisitaConfirmada.Name = "VisitaConfirmada";
			this.componDgAgendamentosVisitasVisitaConfirmada.SourceName = "VisitaConfirmada";
			this.componDgAgendamentosVisitasVisitaConfirmada.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasVisitaConfirmada.Label = "Visita Confirmada";
			this.componDgAgendamentosVisitasVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_RIGHT;
			this.componDgAgendamentosVisitasVisitaConfirmada.DataLength = 1;
			this.componDgAgendamentosVisitasVisitaConfirmada.PfLength = 17;
			this.componDgAgendamentosVisitasVisitaConfirmada.PfType = 0;
			this.componDgAgendamentosVisitasVisitaConfirmada.Required = true;

			//
			// BrabevexUserObjectColumn componDgAgendamentosVisitasCorretor
			//
			this.componDgAgendamentosVisitasCorretor.Name = "Corretor";
			// This column is optional and visible, with PfType 1 and PfLength 50. Its descriptors
			// and AgenteComercial entity repeat those of the scalar Corretor, but it has no search
			// or expand form.
			this.componDgAgendamentosVisitasCorretor.SourceName = "Corretor";
			this.componDgAgendamentosVisitasCorretor.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasCorretor.Label = "Corretor";
			this.componDgAgendamentosVisitasCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_LEFT;
			this.componDgAgendamentosVisitasCorretor.DataLength = 9;
			this.componDgAgendamentosVisitasCorretor.PfLength = 50;
			this.componDgAgendamentosVisitasCorretor.PfType = 1;
			this.componDgAgendamentosVisitasCorretor.Required = false;
			this.componDgAgendamentosVisitasCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componDgAgendamentosVisitasCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,15","");
			this.componDgAgendamentosVisitasCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");

			//
			// BrabevexUserObjectColumn componDgAgendamentosVisitasFunilVenda
			//
			this.componDgAgendamentosVisitasFunilVenda.Name = "FunilVenda";
			// FunilVenda is hidden and required and names FunilVendaEmpreendimento, the form's own
			// entity. Expand filters 0 and 1 of this grid use the field name "FunilVenda", the
			// same as this column's Name.
			this.componDgAgendamentosVisitasFunilVenda.SourceName = "FunilVenda";
			this.componDgAgendamentosVisitasFunilVenda.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasFunilVenda.Label = "Funil Venda";
			this.componDgAgendamentosVisitasFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_LEFT;
			this.componDgAgendamentosVisitasFunilVenda.DataLength = 9;
			this.componDgAgendamentosVisitasFunilVenda.PfLength = 19;
			this.componDgAgendamentosVisitasFunilVenda.PfType = 0;
			this.componDgAgendamentosVisitasFunilVenda.Required = true;
			this.componDgAgendamentosVisitasFunilVenda.Visible = false;
			this.componDgAgendamentosVisitasFunilVenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FunilVendaEmpreendimento","","");

			//
			// BrabevexAppObjectColumn componDgAgendamentosVisitasTipoAgendamento
			//
			this.componDgAgendamentosVisitasTipoAgendamento.Name = "TipoAgendamento";
			// TipoAgendamento is a hidden, required AppObject column bound to
			// TipoAgendamentoVendaAtendimento from e-Enumeracoes. It has no descriptors. The third
			// expand filter of this grid uses its Name as the field.
			this.componDgAgendamentosVisitasTipoAgendamento.SourceName = "TipoAgendamento";
			this.componDgAgendamentosVisitasTipoAgendamento.Container = this.componDgAgendamentosVisitas;
			this.componDgAgendamentosVisitasTipoAgendamento.Label = "Tipo Agendamento";
			this.componDgAgendamentosVisitasTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DA_LEFT;
			this.componDgAgendamentosVisitasTipoAgendamento.DataLength = 2;
			this.componDgAgendamentosVisitasTipoAgendamento.PfLength = 23;
			this.componDgAgendamentosVisitasTipoAgendamento.PfType = 0;
			this.componDgAgendamentosVisitasTipoAgendamento.Required = true;
			this.componDgAgendamentosVisitasTipoAgendamento.Visible = false;
			this.componDgAgendamentosVisitasTipoAgendamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","TipoAgendamentoVendaAtendimento","","");

			//
			// BrabevexGrid componDgAgendamentosVisitas
			//
			this.componDgAgendamentosVisitas.Name = "AgendamentosVisitas";
			// ObjectName repeats Name, and SourceName is AgendamentosFunil. Like GridProponentes,
			// the grid sits directly under componBrabevexFrm.
			this.componDgAgendamentosVisitas.ObjectName = "AgendamentosVisitas";
			this.componDgAgendamentosVisitas.SourceName = "AgendamentosFunil";
			this.componDgAgendamentosVisitas.Container = this.componBrabevexFrm;
			this.componDgAgendamentosVisitas.LabelControl = this.lblAgendamentosVisitas;
			this.componDgAgendamentosVisitas.GridControl = this.dgAgendamentosVisitas;
			this.componDgAgendamentosVisitas.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.GT_COMPOSITION;
			// The expand form is FrmAgendamentoVendaAtendimento, in the same namespace as this
			// form, with "frm:5147" and the caption "Agendamentos Visitas". As with the proponent
			// grid, there is no SearchProvider.
			this.componDgAgendamentosVisitas.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmAgendamentoVendaAtendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmAgendamentoVendaAtendimento","","frm:5147","Agendamentos Visitas");
			this.componDgAgendamentosVisitas.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.PTYPE_IDENTIFIER,null);
			this.componDgAgendamentosVisitas.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.PTYPE_IDENTIFIER,null);
			// This filter differs from the two before it. It has the connective "AND", uses
			// PTYPE_VALUE instead of PTYPE_IDENTIFIER, and passes the literal "VS" as its value
			// where the others pass null. Renaming the TipoAgendamento column would leave this
			// field name unchanged unless it is edited too.
			this.componDgAgendamentosVisitas.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento","AND","=",BrabevexFilterDef.VALUE_TYPE.PTYPE_VALUE,"VS");
			// With all three Disable flags true and no New, Edit or Delete handler assigned,
			// Expand and Undo are the only clicks this grid routes to form methods.
			this.componDgAgendamentosVisitas.DisableNew = true;
			this.componDgAgendamentosVisitas.DisableEdit = true;
			this.componDgAgendamentosVisitas.DisableDelete = true;
			this.componDgAgendamentosVisitas.ExpandHandler = new EventHandler(dgAgendamentosVisitas_Expand_Click);
			this.componDgAgendamentosVisitas.UndoHandler = new EventHandler(dgAgendamentosVisitas_Undo_Click);
			// The three grid callbacks use the same Brabevex grid delegate types as the proponent
			// grid, pointing at the dgAgendamentosVisitas_ methods.
			this.componDgAgendamentosVisitas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAgendamentosVisitas_MountColumns);
			this.componDgAgendamentosVisitas.FillHandler = new BrabevexGridFillHandler(dgAgendamentosVisitas_Fill);
			this.componDgAgendamentosVisitas.MountRowHandler = new BrabevexGridMountRowHandler(dgAgendamentosVisitas_MountRow);

			//
			// BrabevexAppObject componVinculoAcompanhante
			//
			this.componVinculoAcompanhante.Name = "VinculoAcompanhante";
			// VinculoAcompanhante and AcompanhanteInteressado are both optional and disabled. The
			// first is an AppObject on VinculoAcompanhanteVenda, and the second is a BrabevexText.
			this.componVinculoAcompanhante.SourceName = "VinculoAcompanhante";
			this.componVinculoAcompanhante.Container = this.componBrabevexFrm;
			this.componVinculoAcompanhante.LabelControl = this.lblVinculoAcompanhante;
			this.componVinculoAcompanhante.EKControl = this.cpoVinculoAcompanhante;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componVinculoAcompanhante).ValidatingHandler = new CancelEventHandler(cpoVinculoAcompanhante_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componVinculoAcompanhante).GotFocusHandler = new EventHandler(cpoVinculoAcompanhante_GotFocus);
			this.componVinculoAcompanhante.Required = false;
			this.componVinculoAcompanhante.Enabled = false;
			this.componVinculoAcompanhante.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,4","");
			this.componVinculoAcompanhante.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","VinculoAcompanhanteVenda","","");

			//
			// BrabevexAppObject componLoja
			//
			this.componLoja.Name = "Loja";
			// Loja is disabled and optional. It has two descriptors, BrabevexWord "v,10" and
			// BrabevexString "v,5", and binds to LojaVendaEmpreendimento in e-SGE.
			this.componLoja.SourceName = "Loja";
			this.componLoja.Container = this.componBrabevexFrm;
			this.componLoja.LabelControl = this.lblLoja;
			this.componLoja.EKControl = this.cpoLoja;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componLoja).ValidatingHandler = new CancelEventHandler(cpoLoja_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componLoja).GotFocusHandler = new EventHandler(cpoLoja_GotFocus);
			this.componLoja.Required = false;
			this.componLoja.Enabled = false;
			this.componLoja.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componLoja.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			this.componLoja.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","LojaVendaEmpreendimento","","");

			//
			// BrabevexBoolean componDemonstrouInteresse
			//
			this.componDemonstrouInteresse.Name = "DemonstrouInteresse";
			// DemonstrouInteresse is the third of the required, disabled booleans, after
			// Encaminhamento and Repique.
			this.componDemonstrouInteresse.SourceName = "DemonstrouInteresse";
			this.componDemonstrouInteresse.Container = this.componBrabevexFrm;
			this.componDemonstrouInteresse.EKControl = this.cpoDemonstrouInteresse;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDemonstrouInteresse).ValidatingHandler = new CancelEventHandler(cpoDemonstrouInteresse_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componDemonstrouInteresse).GotFocusHandler = new EventHandler(cpoDemonstrouInteresse_GotFocus);
			this.componDemonstrouInteresse.Required = true;
			this.componDemonstrouInteresse.Enabled = false;

			//
			// BrabevexAppObject componNivelNegociacao
			//
			this.componNivelNegociacao.Name = "NivelNegociacao";
			// NivelNegociacao, like the TipoAgendamento column, takes its entity from
			// e-Enumeracoes. Its key descriptor is BrabevexString "v,1". It is disabled and
			// optional.
			this.componNivelNegociacao.SourceName = "NivelNegociacao";
			this.componNivelNegociacao.Container = this.componBrabevexFrm;
			this.componNivelNegociacao.LabelControl = this.lblNivelNegociacao;
			this.componNivelNegociacao.EKControl = this.cpoNivelNegociacao;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componNivelNegociacao).ValidatingHandler = new CancelEventHandler(cpoNivelNegociacao_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componNivelNegociacao).GotFocusHandler = new EventHandler(cpoNivelNegociacao_GotFocus);
			this.componNivelNegociacao.Required = false;
			this.componNivelNegociacao.Enabled = false;
			this.componNivelNegociacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,1","");
			this.componNivelNegociacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","NivelNegociacaoFunil","","");

			//
			// BrabevexText componAcompanhanteInteressado
			//
			this.componAcompanhanteInteressado.Name = "AcompanhanteInteressado";
			this.componAcompanhanteInteressado.SourceName = "AcompanhanteInteressado";
			this.componAcompanhanteInteressado.Container = this.componBrabevexFrm;
			this.componAcompanhanteInteressado.LabelControl = this.lblAcompanhanteInteressado;
			this.componAcompanhanteInteressado.EKControl = this.cpoAcompanhanteInteressado;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componAcompanhanteInteressado).ValidatingHandler = new CancelEventHandler(cpoAcompanhanteInteressado_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componAcompanhanteInteressado).GotFocusHandler = new EventHandler(cpoAcompanhanteInteressado_GotFocus);
			this.componAcompanhanteInteressado.Required = false;
			this.componAcompanhanteInteressado.Enabled = false;
			this.componAcompanhanteInteressado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,40","");

			//
			// BrabevexNum componValorImovelSimulado
			//
			this.componValorImovelSimulado.Name = "ValorImovelSimulado";
			// The four simulation fields are all disabled. ValorImovelSimulado, ValorCEFSimulado
			// and ValorParcelaSimulado are required BrabevexCurrency values, while
			// PrazoSimuladoMeses is optional. All four have a label, an edit control and the
			// Validating/GotFocus pair, even though none of them is enabled.
			this.componValorImovelSimulado.SourceName = "ValorImovelSimulado";
			this.componValorImovelSimulado.Container = this.componBrabevexFrm;
			this.componValorImovelSimulado.LabelControl = this.lblValorImovelSimulado;
			this.componValorImovelSimulado.EKControl = this.cpoValorImovelSimulado;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componValorImovelSimulado).ValidatingHandler = new CancelEventHandler(cpoValorImovelSimulado_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componValorImovelSimulado).GotFocusHandler = new EventHandler(cpoValorImovelSimulado_GotFocus);
			this.componValorImovelSimulado.Required = true;
			this.componValorImovelSimulado.Enabled = false;
			this.componValorImovelSimulado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			//
			// BrabevexNum componValorCEFSimulado
			//
			this.componValorCEFSimulado.Name = "ValorCEFSimulado";
			this.componValorCEFSimulado.SourceName = "ValorCEFSimulado";
			this.componValorCEFSimulado.Container = this.componBrabevexFrm;
			this.componValorCEFSimulado.LabelControl = this.lblValorCEFSimulado;
			this.componValorCEFSimulado.EKControl = this.cpoValorCEFSimulado;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componValorCEFSimulado).ValidatingHandler = new CancelEventHandler(cpoValorCEFSimulado_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componValorCEFSimulado).GotFocusHandler = new EventHandler(cpoValorCEFSimulado_GotFocus);
			this.componValorCEFSimulado.Required = true;
			this.componValorCEFSimulado.Enabled = false;
			this.componValorCEFSimulado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			//
			// BrabevexNum componPrazoSimuladoMeses
			//
			this.componPrazoSimuladoMeses.Name = "PrazoSimuladoMeses";
			this.componPrazoSimuladoMeses.SourceName = "PrazoSimuladoMeses";
			this.componPrazoSimuladoMeses.Container = this.componBrabevexFrm;
			this.componPrazoSimuladoMeses.LabelControl = this.lblPrazoSimuladoMeses;
			this.componPrazoSimuladoMeses.EKControl = this.cpoPrazoSimuladoMeses;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componPrazoSimuladoMeses).ValidatingHandler = new CancelEventHandler(cpoPrazoSimuladoMeses_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componPrazoSimuladoMeses).GotFocusHandler = new EventHandler(cpoPrazoSimuladoMeses_GotFocus);
			this.componPrazoSimuladoMeses.Required = false;
			this.componPrazoSimuladoMeses.Enabled = false;
			// PrazoSimuladoMeses is the only simulation field typed BrabevexInteger instead of
			// BrabevexCurrency.
			this.componPrazoSimuladoMeses.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger","v,4","");

			//
			// BrabevexNum componValorParcelaSimulado
			//
			this.componValorParcelaSimulado.Name = "ValorParcelaSimulado";
			this.componValorParcelaSimulado.SourceName = "ValorParcelaSimulado";
			this.componValorParcelaSimulado.Container = this.componBrabevexFrm;
			this.componValorParcelaSimulado.LabelControl = this.lblValorParcelaSimulado;
			this.componValorParcelaSimulado.EKControl = this.cpoValorParcelaSimulado;
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componValorParcelaSimulado).ValidatingHandler = new CancelEventHandler(cpoValorParcelaSimulado_Validating);
			((Brabevex.Client.Component.Atomics.BrabevexField)this.componValorParcelaSimulado).GotFocusHandler = new EventHandler(cpoValorParcelaSimulado_GotFocus);
			this.componValorParcelaSimulado.Required = true;
			this.componValorParcelaSimulado.Enabled = false;
			this.componValorParcelaSimulado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

			//
			// BrabevexUserObject componEmpresaFunil
			//
			this.componEmpresaFunil.Name = "EmpresaFunil";
			// EmpresaFunil has the same shape as ResponsavelRegistro: hidden, with no controls or
			// descriptors and only a ServerProvider (here Empresa in e-SGE). Unlike
			// ResponsavelRegistro, it is required.
			this.componEmpresaFunil.SourceName = "EmpresaFunil";
			this.componEmpresaFunil.Container = this.componBrabevexFrm;
			this.componEmpresaFunil.Required = true;
			this.componEmpresaFunil.Visible = false;
			this.componEmpresaFunil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");
			// From here on the statements configure componBrabevexFrm itself instead of a field
			// component. Setting Form ties it to this form instance, so every component whose
			// Container is componBrabevexFrm, directly or through a grid, ends up under this form.
			this.componBrabevexFrm.Form = this;
			// DescLineCompons and PKCompons are filled by index, like ClientProviders. Each
			// receives a single entry here: componNumero for the description line and the hidden
			// componAutoId for the key.
			this.componBrabevexFrm.DescLineCompons[0] = componNumero;
			this.componBrabevexFrm.PKCompons[0] = componAutoId;
			// The form's own SearchProvider has an empty second argument, where every other
			// provider names a module. It points at SelFunilVendaEmpreendimento with "frm:5175",
			// the same number that is passed to SetComplInfo as "5175".
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","SelFunilVendaEmpreendimento","","frm:5175","");
			// The third and fourth arguments name the same entity twice, once as a short name and
			// once as a full type name in the FunilVendas.Entidade namespace. The
			// FunilVendaProponente and FunilVenda grid columns point at that entity. FORM_VERSION
			// is a member of this class and is passed through unchanged; the last argument is
			// false.
			this.componBrabevexFrm.SetComplInfo("5175",FORM_VERSION,"FunilVendaEmpreendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento",false);
			// WithNextList gets cpoTabsDados through Add, not through an indexed slot like the
			// other lists set above.
			this.componBrabevexFrm.WithNextList.Add(this.cpoTabsDados);
			// The toolbar actions New, Undo, Edit, Delete, Save, Search, AdSearch and, at the end,
			// Close use plain EventHandler delegates that point at the form's btnBrabevex..._Click
			// methods.
			this.componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
			// These four use Brabevex-specific delegate types instead of EventHandler. Replacement
			// methods must match those signatures, not (object, EventArgs).
			this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}
		#endregion

	}
}
