/*
 * Creates and wires the Brabevex components for the FrmAgendamentoMinuta data-entry form, all
 * inside one method, ConfigureComponentHandler. The method works in three phases. It first gives
 * every component field a new instance. It then sets each component's names, container, bound
 * controls, handlers and providers. Last, it configures componBrabevexFrm with its key,
 * description line, search provider, extra info and form-level handlers. Form fields attach
 * directly to componBrabevexFrm, while the sixteen column components attach to one of the two grid
 * components, which in turn attach to componBrabevexFrm. All shared state lives in the partial
 * class's own fields, so every instance must exist before any configuration block reads it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using BrabevexClient = Brabevex.Client;
using BrabevexClientPresentationForms = Brabevex.Client.Presentation.Forms;
using BrabevexReflection = Brabevex.Reflection;
using BrabevexClientPresentationComponent = Brabevex.Client.Component;

using BrabevexClientComponentAtomics = Brabevex.Client.Component.Atomics;
using BrabevexClientComponentCompounds = Brabevex.Client.Component.Compounds;

using BrabevexClientComponentCompoundsForms = Brabevex.Client.Component.Compounds.Forms;


using Brabevex.Client.Component;
using PelsaZa.SGE.Fronteira;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmAgendamentoMinuta : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Binds each Brabevex component to the form's labels, edit controls, search buttons and
		/// grids, and sets its data source, providers and handlers. It reads controls such as
		/// cpoDataRegistro, lblDataRegistro, btnProposta and componBrabevexFrm, so those must already
		/// exist when this runs. Otherwise the assignments store null.
		/// </summary>
		private void ConfigureComponentHandler() 
		{		
			// Every component field gets its instance in this first group, before any property is
			// set below. Each configuration block dereferences its field, so moving a block above
			// the matching constructor would throw NullReferenceException. The order among these
			// constructor lines does not matter, but the whole group must come before the blocks
			// that follow.
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			// On the form, dates are held in BrabevexDate components and hours in BrabevexNum
			// components. DataRegistro and HoraRegistro are the first such pair, and
			// DataAssinaturaFormulario with HoraAssinaturaFormulario is the second. The component
			// class and the client provider are chosen separately, so a field's class and the
			// provider set on it further down have to be kept in step by hand.
			componDataRegistro = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componHoraRegistro = new Brabevex.Client.Component.Atomics.BrabevexNum();
			// Nome and NumeroAPF use the BrabevexText class, as do SumarioRelato, InsercaoRelato
			// and DocumentacaoConferida. The two groups differ only in the client provider given
			// later. Nome and NumeroAPF get BrabevexString with a non-empty option string, while
			// the other three get BrabevexText with an empty one.
			componNome = new Brabevex.Client.Component.Atomics.BrabevexText();
			componNumeroAPF = new Brabevex.Client.Component.Atomics.BrabevexText();
			// Grid columns use the Column variants of the atomic classes: AutoNumColumn,
			// DateColumn, NumColumn, BooleanColumn, UserObjectColumn and AppObjectColumn. The
			// eight columns of the first grid are created before the grid that will hold them.
			// That order is harmless, because Container is only assigned in the configuration
			// phase, when both objects already exist.
			componDgAgendamentoMinutaAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgAgendamentoMinutaDataAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
			componDgAgendamentoMinutaHoraAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgAgendamentoMinutaAgendamentoConfirmado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			componDgAgendamentoMinutaVisitaConfirmada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			componDgAgendamentoMinutaCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgAgendamentoMinutaFunilVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgAgendamentoMinutaTipoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
			// The grid is created here so that each of its columns can later store a reference to
			// it as Container. That reference is to this exact instance. If the field were later
			// given a new BrabevexGrid, the columns configured below would still point at the
			// earlier object.
			componDgAgendamentoMinuta = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			componDgAssinaturaFormularioAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
			componDgAssinaturaFormularioDataAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
			componDgAssinaturaFormularioHoraAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgAssinaturaFormularioAgendamentoConfirmado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			componDgAssinaturaFormularioVisitaConfirmada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			componDgAssinaturaFormularioCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgAssinaturaFormularioFunilVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgAssinaturaFormularioTipoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
			// The second grid mirrors the first one column for column. The same eight column
			// classes are created in the same order. The configuration below repeats each column's
			// Name, Label, alignment, lengths, PfType, Required and Visible values exactly. A
			// change made to one grid's columns is not picked up by the other unless it is
			// repeated there.
			componDgAssinaturaFormulario = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			componSumarioRelato = new Brabevex.Client.Component.Atomics.BrabevexText();
			componInsercaoRelato = new Brabevex.Client.Component.Atomics.BrabevexText();
			// On the form, every BrabevexUserObject field gets a ServerProvider naming an entity
			// type in PelsaZa.SGE.Entidade. Each also gets a search button, a PF label, a
			// SearchProvider and an ExpandProvider. BrabevexAppObject fields instead get a
			// ServerProvider from PelsaZa.SGE.Enumeracoes and no search button or PF label. The
			// grid columns split the same way: UserObjectColumn columns point at entity types, and
			// AppObjectColumn columns point at enumerations.
			componProposta = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componSituacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componContratoNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componContratoData = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataConsultaFinanceira = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componResponsavelConsultaFinanceira = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componResultadoConsultaFinanceira = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componResponsavelLiberacaoAlcada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componPassivelRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componDataRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componResponsavelRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componContratoAditivado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componDistratar = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componEncaminharNovaAnalise = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componDataEnvioCEHOP = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataLiberacaoCEHOP = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataRegistroPortalCEF = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componResultadoAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componResponsavelAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDataAnalise = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componResponsavelAnalise = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componValorAvaliacao = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componRendaComprovadaCEFCliente = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componRendaClienteApurada = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componSaldoFGTS = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componValorSubsidio = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componValorFinanciamento = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componValorParcela = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componResultadoAnalise = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			// ProcessoDiferenciado is one of the six BrabevexBoolean fields. It is created between
			// the analysis money fields and the form-signature date and hour, and its
			// configuration block sits in the same position further down.
			componProcessoDiferenciado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componDataAssinaturaFormulario = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componHoraAssinaturaFormulario = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componUtilizaFGTS = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componDocumentacaoDisponivelFGTS = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componDataDebitoFGTS = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataRessarcimentosFGTS = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componResponsavelConferencia = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDataConferencia = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDocumentacaoConferida = new Brabevex.Client.Component.Atomics.BrabevexText();
			componProspeccaoFunil = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDataCertidaoMatricula = new Brabevex.Client.Component.Atomics.BrabevexDate();
			
		
			// 
			// componAutoId
			// 
			this.componAutoId.Name = "AutoId";
			// The Name and SourceName "AutoId" here belong to the form's key, which is registered
			// in PKCompons at the end of this method. Both grids have a column with the same name,
			// but each column's Container is a grid, not componBrabevexFrm.
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = true;
			// The key gets neither a LabelControl nor an EKControl and is made invisible, so
			// unlike every other form-level field it has no control bound on the form. It is also
			// the only AutoNum component attached directly to componBrabevexFrm. It is the one
			// written into PKCompons when the form component is configured.
			this.componAutoId.Visible = false;
			// 
			// componDataRegistro
			// 
			this.componDataRegistro.Name = "DataRegistro";
			this.componDataRegistro.SourceName = "DataRegistro";
			// For every field on the form and every grid column, Name and SourceName are the same
			// string. Only the two grids break this rule. Their Name and ObjectName are
			// AgendamentoMinuta or AssinaturaFormulario, while both share the SourceName
			// AgendamentosFunil. When renaming a field, change both strings together to keep the
			// rule.
			this.componDataRegistro.Container = this.componBrabevexFrm;
			this.componDataRegistro.LabelControl = this.lblDataRegistro;
			// Each form-level field binds two controls named after it: lblX as LabelControl and
			// cpoX as EKControl, where X is the component's Name. There are two exceptions. The
			// six BrabevexBoolean fields bind only the cpo control, and the key binds neither.
			this.componDataRegistro.EKControl = this.cpoDataRegistro;
			// Validating is wired as a CancelEventHandler, whose CancelEventArgs gives
			// cpoDataRegistro_Validating a Cancel flag to set, while GotFocus uses a plain
			// EventHandler. Both are stored with a property assignment, not added with += as an
			// event subscription would be. Every field on the form gets exactly this pair, each
			// method named cpoX_Validating and cpoX_GotFocus.
			this.componDataRegistro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataRegistro_Validating);
			this.componDataRegistro.GotFocusHandler = new System.EventHandler(cpoDataRegistro_GotFocus);
			// Required and Enabled are set separately on every field, and the fields combine them
			// in different ways. DataRegistro is optional and disabled. DataConsultaFinanceira,
			// DataEnvioCEHOP, DataRegistroPortalCEF and DataAnaliseDefinitiva are required and
			// still disabled. When adding a field, set both values explicitly, as each block here
			// does.
			this.componDataRegistro.Required = false;
			this.componDataRegistro.Enabled = false;
			// Each client BrabevexProviderInfo here takes six arguments, and the third and fourth
			// join into a dotted type name, here Brabevex.Primitive.BrabevexDate. The fifth is an
			// option string. It is empty for the date, time, text and currency providers and
			// non-empty for the string, word and natural ones. The first and sixth arguments are
			// empty strings in every client provider in this method.
			this.componDataRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componHoraRegistro
			// 
			this.componHoraRegistro.Name = "HoraRegistro";
			this.componHoraRegistro.SourceName = "HoraRegistro";
			this.componHoraRegistro.Container = this.componBrabevexFrm;
			this.componHoraRegistro.LabelControl = this.lblHoraRegistro;
			this.componHoraRegistro.EKControl = this.cpoHoraRegistro;
			this.componHoraRegistro.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoHoraRegistro_Validating);
			this.componHoraRegistro.GotFocusHandler = new System.EventHandler(cpoHoraRegistro_GotFocus);
			this.componHoraRegistro.Required = false;
			this.componHoraRegistro.Enabled = false;
			// HoraRegistro is held in a BrabevexNum component but given the BrabevexTime client
			// provider. The hour fields of both grids and HoraAssinaturaFormulario use the same
			// pairing, so changing the provider here would make this field differ from the others.
			this.componHoraRegistro.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// 
			// componNome
			// 
			this.componNome.Name = "Nome";
			this.componNome.SourceName = "Nome";
			this.componNome.Container = this.componBrabevexFrm;
			this.componNome.LabelControl = this.lblNome;
			this.componNome.EKControl = this.cpoNome;
			this.componNome.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNome_Validating);
			this.componNome.GotFocusHandler = new System.EventHandler(cpoNome_GotFocus);
			this.componNome.Required = false;
			this.componNome.Enabled = false;
			// The BrabevexString option strings are passed through exactly as written. Nome passes
			// "V,100" and NumeroAPF "v,15". The six responsible-person fields also pass "v,15".
			// Situacao and the three result fields pass "v,2", and PassivelRenegociacao passes
			// "f,1".
			this.componNome.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,100", "");
			// 
			// componNumeroAPF
			// 
			this.componNumeroAPF.Name = "NumeroAPF";
			this.componNumeroAPF.SourceName = "NumeroAPF";
			this.componNumeroAPF.Container = this.componBrabevexFrm;
			this.componNumeroAPF.LabelControl = this.lblNumeroAPF;
			this.componNumeroAPF.EKControl = this.cpoNumeroAPF;
			this.componNumeroAPF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNumeroAPF_Validating);
			this.componNumeroAPF.GotFocusHandler = new System.EventHandler(cpoNumeroAPF_GotFocus);
			this.componNumeroAPF.Required = false;
			this.componNumeroAPF.Enabled = false;
			this.componNumeroAPF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// 
			// componDgAgendamentoMinutaAutoId
			// 
			this.componDgAgendamentoMinutaAutoId.Name = "AutoId";
			this.componDgAgendamentoMinutaAutoId.SourceName = "AutoId";
			this.componDgAgendamentoMinutaAutoId.Container = this.componDgAgendamentoMinuta;
			// Grid columns take a Label string, a DataAlign value, DataLength, PfLength and PfType
			// where form fields take a LabelControl and an EKControl. No column gets a Validating
			// or GotFocus handler. The handlers wired for the grid come from the grid component
			// itself.
			this.componDgAgendamentoMinutaAutoId.Label = "AutoId";
			// Alignment follows the column kind in both grids. The AutoId column is right-aligned
			// and the two boolean columns are centred. The date, hour, Corretor, FunilVenda and
			// TipoAgendamento columns are left-aligned.
			this.componDgAgendamentoMinutaAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT_DATA_ALIGN;
			// DataLength is the same per column in both grids. It is 9 for AutoId, Corretor and
			// FunilVenda, 10 for the date, 8 for the hour, 1 for each boolean and 2 for
			// TipoAgendamento. Every value is a literal on its own column, so changing one means
			// editing the matching column in the other grid as well.
			this.componDgAgendamentoMinutaAutoId.DataLength = 9;
			// PfLength and PfType are passed as given. PfType is 0 on every column except
			// Corretor, which has 1 in both grids. Corretor is also the only column with PfLength
			// 50 and with two client providers. The hidden AutoId column has PfLength 0.
			this.componDgAgendamentoMinutaAutoId.PfLength = 0;
			this.componDgAgendamentoMinutaAutoId.PfType = 0;
			this.componDgAgendamentoMinutaAutoId.Required = true;
			// Like the form's key, the grid's AutoId column is required and hidden. It gets no
			// client provider, unlike the date and hour columns after it.
			this.componDgAgendamentoMinutaAutoId.Visible = false;
			// 
			// componDgAgendamentoMinutaDataAgendamento
			// 
			this.componDgAgendamentoMinutaDataAgendamento.Name = "DataAgendamento";
			// DataAgendamento and HoraAgendamento are shown, required columns, with DataLength 10
			// and 8 and the same PfLength of 19. The second grid repeats these values for its own
			// pair.
			this.componDgAgendamentoMinutaDataAgendamento.SourceName = "DataAgendamento";
			this.componDgAgendamentoMinutaDataAgendamento.Container = this.componDgAgendamentoMinuta;
			this.componDgAgendamentoMinutaDataAgendamento.Label = "Data do Agendamento";
			this.componDgAgendamentoMinutaDataAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_DATA_ALIGN;
			this.componDgAgendamentoMinutaDataAgendamento.DataLength = 10;
			this.componDgAgendamentoMinutaDataAgendamento.PfLength = 19;
			this.componDgAgendamentoMinutaDataAgendamento.PfType = 0;
			this.componDgAgendamentoMinutaDataAgendamento.Required = true;
			this.componDgAgendamentoMinutaDataAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDgAgendamentoMinutaHoraAgendamento
			// 
			this.componDgAgendamentoMinutaHoraAgendamento.Name = "HoraAgendamento";
			this.componDgAgendamentoMinutaHoraAgendamento.SourceName = "HoraAgendamento";
			this.componDgAgendamentoMinutaHoraAgendamento.Container = this.componDgAgendamentoMinuta;
			this.componDgAgendamentoMinutaHoraAgendamento.Label = "Hora de Agendamento";
			this.componDgAgendamentoMinutaHoraAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_DATA_ALIGN;
			this.componDgAgendamentoMinutaHoraAgendamento.DataLength = 8;
			this.componDgAgendamentoMinutaHoraAgendamento.PfLength = 19;
			this.componDgAgendamentoMinutaHoraAgendamento.PfType = 0;
			this.componDgAgendamentoMinutaHoraAgendamento.Required = true;
			// The grid's hour column is a BrabevexNumColumn paired with the BrabevexTime provider, like
			// the hour fields on the form. The date column just above uses BrabevexDate in the same
			// way.
			this.componDgAgendamentoMinutaHoraAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// 
			// componDgAgendamentoMinutaAgendamentoConfirmado
			// 
			this.componDgAgendamentoMinutaAgendamentoConfirmado.Name = "AgendamentoConfirmado";
			this.componDgAgendamentoMinutaAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
			this.componDgAgendamentoMinutaAgendamentoConfirmado.Container = this.componDgAgendamentoMinuta;
			this.componDgAgendamentoMinutaAgendamentoConfirmado.Label = "Agendamento Confirmado";
			this.componDgAgendamentoMinutaAgendamentoConfirmado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER_DATA_ALIGN;
			this.componDgAgendamentoMinutaAgendamentoConfirmado.DataLength = 1;
			this.componDgAgendamentoMinutaAgendamentoConfirmado.PfLength = 22;
			this.componDgAgendamentoMinutaAgendamentoConfirmado.PfType = 0;
			// The two confirmation columns are BrabevexBooleanColumn with no ClientProviders
			// entry, just as the BrabevexBoolean fields on the form have none. They are centred,
			// have DataLength 1 and are required. They differ only in Name, Label and PfLength: 22
			// for AgendamentoConfirmado and 17 for VisitaConfirmada.
			this.componDgAgendamentoMinutaAgendamentoConfirmado.Required = true;
			// 
			// componDgAgendamentoMinutaVisitaConfirmada
			// 
			this.componDgAgendamentoMinutaVisitaConfirmada.Name = "VisitaConfirmada";
			this.componDgAgendamentoMinutaVisitaConfirmada.SourceName = "VisitaConfirmada";
			this.componDgAgendamentoMinutaVisitaConfirmada.Container = this.componDgAgendamentoMinuta;
			this.componDgAgendamentoMinutaVisitaConfirmada.Label = "Visita Confirmada";
			this.componDgAgendamentoMinutaVisitaConfirmada.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER_DATA_ALIGN;
			this.componDgAgendamentoMinutaVisitaConfirmada.DataLength = 1;
			this.componDgAgendamentoMinutaVisitaConfirmada.PfLength = 17;
			this.componDgAgendamentoMinutaVisitaConfirmada.PfType = 0;
			this.componDgAgendamentoMinutaVisitaConfirmada.Required = true;
			// 
			// componDgAgendamentoMinutaCorretor
			// 
			this.componDgAgendamentoMinutaCorretor.Name = "Corretor";
			this.componDgAgendamentoMinutaCorretor.SourceName = "Corretor";
			this.componDgAgendamentoMinutaCorretor.Container = this.componDgAgendamentoMinuta;
			this.componDgAgendamentoMinutaCorretor.Label = "Corretor";
			this.componDgAgendamentoMinutaCorretor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_DATA_ALIGN;
			this.componDgAgendamentoMinutaCorretor.DataLength = 9;
			this.componDgAgendamentoMinutaCorretor.PfLength = 50;
			this.componDgAgendamentoMinutaCorretor.PfType = 1;
			// Corretor is the only optional column. The other seven columns in each grid are
			// marked Required = true, including the hidden ones.
			this.componDgAgendamentoMinutaCorretor.Required = false;
			this.componDgAgendamentoMinutaCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Both Corretor client providers are BrabevexWord, with option strings "v,10" then
			// "v,15". Proposta and ProspeccaoFunil, by contrast, pair a BrabevexWord with a
			// BrabevexNatural. The ServerProvider ties the column to the AgenteComercial type in
			// PelsaZa.SGE.Entidade, with "e-SGE" as its second argument.
			this.componDgAgendamentoMinutaCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			this.componDgAgendamentoMinutaCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			// 
			// componDgAgendamentoMinutaFunilVenda
			// 
			this.componDgAgendamentoMinutaFunilVenda.Name = "FunilVenda";
			this.componDgAgendamentoMinutaFunilVenda.SourceName = "FunilVenda";
			this.componDgAgendamentoMinutaFunilVenda.Container = this.componDgAgendamentoMinuta;
			this.componDgAgendamentoMinutaFunilVenda.Label = "Funil Venda";
			this.componDgAgendamentoMinutaFunilVenda.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_DATA_ALIGN;
			this.componDgAgendamentoMinutaFunilVenda.DataLength = 9;
			this.componDgAgendamentoMinutaFunilVenda.PfLength = 19;
			this.componDgAgendamentoMinutaFunilVenda.PfType = 0;
			this.componDgAgendamentoMinutaFunilVenda.Required = true;
			// FunilVenda and TipoAgendamento are hidden but still required columns. The grid's
			// filter definitions further down use the strings FunilVenda and TipoAgendamento,
			// which equal these two columns' Name values. Rename a column and those filter strings
			// together so they keep matching.
			this.componDgAgendamentoMinutaFunilVenda.Visible = false;
			// The server type here is FunilVendaEmpreendimento in
			// PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade. It is the same fully qualified
			// type that the form passes to SetComplInfo as its own entity. Its second argument is
			// "e-FunilVendas", whereas the other entity providers in this method pass "e-SGE".
			this.componDgAgendamentoMinutaFunilVenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");
			// 
			// componDgAgendamentoMinutaTipoAgendamento
			// 
			this.componDgAgendamentoMinutaTipoAgendamento.Name = "TipoAgendamento";
			this.componDgAgendamentoMinutaTipoAgendamento.SourceName = "TipoAgendamento";
			this.componDgAgendamentoMinutaTipoAgendamento.Container = this.componDgAgendamentoMinuta;
			this.componDgAgendamentoMinutaTipoAgendamento.Label = "Tipo Agendamento";
			this.componDgAgendamentoMinutaTipoAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_DATA_ALIGN;
			this.componDgAgendamentoMinutaTipoAgendamento.DataLength = 2;
			this.componDgAgendamentoMinutaTipoAgendamento.PfLength = 23;
			this.componDgAgendamentoMinutaTipoAgendamento.PfType = 0;
			this.componDgAgendamentoMinutaTipoAgendamento.Required = true;
			this.componDgAgendamentoMinutaTipoAgendamento.Visible = false;
			// TipoAgendamento reads from the TipoAgendamentoVendaAtendimento enumeration under
			// "e-Enumeracoes". The same enumeration type backs the TipoAgendamento column of the
			// second grid.
			this.componDgAgendamentoMinutaTipoAgendamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");
			// 
			// componDgAgendamentoMinuta
			// 
			this.componDgAgendamentoMinuta.Name = "AgendamentoMinuta";
			this.componDgAgendamentoMinuta.ObjectName = "AgendamentoMinuta";
			// Both grids bind the SourceName AgendamentosFunil. They are told apart by their Name
			// and ObjectName, by the app-object value in their third filter, by the title in their
			// ExpandProvider and by the Disable flags the second one sets. Each binds its own lbl
			// label and dg grid control.
			this.componDgAgendamentoMinuta.SourceName = "AgendamentosFunil";
			this.componDgAgendamentoMinuta.Container = this.componBrabevexFrm;
			this.componDgAgendamentoMinuta.LabelControl = this.lblAgendamentoMinuta;
			this.componDgAgendamentoMinuta.GridControl = this.dgAgendamentoMinuta;
			// Both grids use GRID_TYPE.RDM_INFORM_GRID_TYPE, so the grid type is not one of the
			// settings that separates them.
			this.componDgAgendamentoMinuta.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.RDM_INFORM_GRID_TYPE;
			// The ExpandProvider takes seven arguments, one more than the client providers. The
			// sixth is "frm:5147" and the seventh a title, "Minuta" here. Both grids name the same
			// window type, FrmAgendamentoVendaAtendimento with "frm:5147", and differ only in that
			// title.
			this.componDgAgendamentoMinuta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Minuta");
			this.componDgAgendamentoMinuta.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVenda", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COLUMN_VALUE_TYPE, null);
			this.componDgAgendamentoMinuta.ExpandFiltersDef[1] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVenda", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COLUMN_VALUE_TYPE, null);
			// The third filter definition joins with "AND" and compares TipoAgendamento with "=".
			// It uses APP_OBJECT_VALUE_TYPE with the literal "MT", while the FunilVenda
			// definitions use COLUMN_VALUE_TYPE and pass null as the value. The second grid's
			// filter definitions match these apart from "SF" in this third position.
			this.componDgAgendamentoMinuta.ExpandFiltersDef[2] = new Brabevex.Client.Component.BrabevexFilterDef("TipoAgendamento", "AND", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.APP_OBJECT_VALUE_TYPE, "MT");
			// This first grid wires New, Edit, Delete, Expand and Undo handlers, each named
			// dgAgendamentoMinuta_ with the action. Neither grid has a Save handler. SaveHandler
			// is set only on componBrabevexFrm.
			this.componDgAgendamentoMinuta.NewHandler = new System.EventHandler(dgAgendamentoMinuta_New_Click);
			this.componDgAgendamentoMinuta.EditHandler = new System.EventHandler(dgAgendamentoMinuta_Edit_Click);
			this.componDgAgendamentoMinuta.DeleteHandler = new System.EventHandler(dgAgendamentoMinuta_Delete_Click);
			this.componDgAgendamentoMinuta.ExpandHandler = new System.EventHandler(dgAgendamentoMinuta_Expand_Click);
			this.componDgAgendamentoMinuta.UndoHandler = new System.EventHandler(dgAgendamentoMinuta_Undo_Click);
			// MountColumns, Fill and MountRow are wrapped in Brabevex grid delegate types rather
			// than EventHandler, so the methods they wrap must match those delegate signatures.
			// The second grid wires the same three delegate types to its own
			// dgAssinaturaFormulario_ methods.
			this.componDgAgendamentoMinuta.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(dgAgendamentoMinuta_MountColumns);
			this.componDgAgendamentoMinuta.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(dgAgendamentoMinuta_Fill);
			this.componDgAgendamentoMinuta.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(dgAgendamentoMinuta_MountRow);
			// 
			// componDgAssinaturaFormularioAutoId
			// 
			this.componDgAssinaturaFormularioAutoId.Name = "AutoId";
			this.componDgAssinaturaFormularioAutoId.SourceName = "AutoId";
			this.componDgAssinaturaFormularioAutoId.Container = this.componDgAssinaturaFormulario;
			this.componDgAssinaturaFormularioAutoId.Label = "AutoId";
			this.componDgAssinaturaFormularioAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT_DATA_ALIGN;
			this.componDgAssinaturaFormularioAutoId.DataLength = 9;
			this.componDgAssinaturaFormularioAutoId.PfLength = 0;
			this.componDgAssinaturaFormularioAutoId.PfType = 0;
			this.componDgAssinaturaFormularioAutoId.Required = true;
			this.componDgAssinaturaFormularioAutoId.Visible = false;
			// 
			// componDgAssinaturaFormularioDataAgendamento
			// 
			this.componDgAssinaturaFormularioDataAgendamento.Name = "DataAgendamento";
			this.componDgAssinaturaFormularioDataAgendamento.SourceName = "DataAgendamento";
			this.componDgAssinaturaFormularioDataAgendamento.Container = this.componDgAssinaturaFormulario;
			this.componDgAssinaturaFormularioDataAgendamento.Label = "Data do Agendamento";
			this.componDgAssinaturaFormularioDataAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_DATA_ALIGN;
			this.componDgAssinaturaFormularioDataAgendamento.DataLength = 10;
			this.componDgAssinaturaFormularioDataAgendamento.PfLength = 19;
			this.componDgAssinaturaFormularioDataAgendamento.PfType = 0;
			this.componDgAssinaturaFormularioDataAgendamento.Required = true;
			this.componDgAssinaturaFormularioDataAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDgAssinaturaFormularioHoraAgendamento
			// 
			this.componDgAssinaturaFormularioHoraAgendamento.Name = "HoraAgendamento";
			this.componDgAssinaturaFormularioHoraAgendamento.SourceName = "HoraAgendamento";
			this.componDgAssinaturaFormularioHoraAgendamento.Container = this.componDgAssinaturaFormulario;
			this.componDgAssinaturaFormularioHoraAgendamento.Label = "Hora de Agendamento";
			this.componDgAssinaturaFormularioHoraAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_DATA_ALIGN;
			this.componDgAssinaturaFormularioHoraAgendamento.DataLength = 8;
			this.componDgAssinaturaFormularioHoraAgendamento.PfLength = 19;
			this.componDgAssinaturaFormularioHoraAgendamento.PfType = 0;
			this.componDgAssinaturaFormularioHoraAgendamento.Required = true;
			this.componDgAssinaturaFormularioHoraAgendamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// 
			// componDgAssinaturaFormularioAgendamentoConfirmado
			// 
			this.componDgAssinaturaFormularioAgendamentoConfirmado.Name = "AgendamentoConfirmado";
			this.componDgAssinaturaFormularioAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
			this.componDgAssinaturaFormularioAgendamentoConfirmado.Container = this.componDgAssinaturaFormulario;
			this.componDgAssinaturaFormularioAgendamentoConfirmado.Label = "Agendamento Confirmado";
			this.componDgAssinaturaFormularioAgendamentoConfirmado.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER_DATA_ALIGN;
			this.componDgAssinaturaFormularioAgendamentoConfirmado.DataLength = 1;
			this.componDgAssinaturaFormularioAgendamentoConfirmado.PfLength = 22;
			this.componDgAssinaturaFormularioAgendamentoConfirmado.PfType = 0;
			this.componDgAssinaturaFormularioAgendamentoConfirmado.Required = true;
			// 
			// componDgAssinaturaFormularioVisitaConfirmada
			// 
			this.componDgAssinaturaFormularioVisitaConfirmada.Name = "VisitaConfirmada";
			this.componDgAssinaturaFormularioVisitaConfirmada.SourceName = "VisitaConfirmada";
			this.componDgAssinaturaFormularioVisitaConfirmada.Container = this.componDgAssinaturaFormulario;
			this.componDgAssinaturaFormularioVisitaConfirmada.Label = "Visita Confirmada";
			this.componDgAssinaturaFormularioVisitaConfirmada.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER_DATA_ALIGN;
			this.componDgAssinaturaFormularioVisitaConfirmada.DataLength = 1;
			this.componDgAssinaturaFormularioVisitaConfirmada.PfLength = 17;
			this.componDgAssinaturaFormularioVisitaConfirmada.PfType = 0;
			this.componDgAssinaturaFormularioVisitaConfirmada.Required = true;
			// 
			// componDgAssinaturaFormularioCorretor
			// 
			this.componDgAssinaturaFormularioCorretor.Name = "Corretor";
			this.componDgAssinaturaFormularioCorretor.SourceName = "Corretor";
			this.componDgAssinaturaFormularioCorretor.Container = this.componDgAssinaturaFormulario;
			this.componDgAssinaturaFormularioCorretor.Label = "Corretor";
			this.componDgAssinaturaFormularioCorretor.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_DATA_ALIGN;
			this.componDgAssinaturaFormularioCorretor.DataLength = 9;
			this.componDgAssinaturaFormularioCorretor.PfLength = 50;
			this.componDgAssinaturaFormularioCorretor.PfType = 1;
			this.componDgAssinaturaFormularioCorretor.Required = false;
			this.componDgAssinaturaFormularioCorretor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgAssinaturaFormularioCorretor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			this.componDgAssinaturaFormularioCorretor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			// 
			// componDgAssinaturaFormularioFunilVenda
			// 
			this.componDgAssinaturaFormularioFunilVenda.Name = "FunilVenda";
			this.componDgAssinaturaFormularioFunilVenda.SourceName = "FunilVenda";
			this.componDgAssinaturaFormularioFunilVenda.Container = this.componDgAssinaturaFormulario;
			this.componDgAssinaturaFormularioFunilVenda.Label = "Funil Venda";
			this.componDgAssinaturaFormularioFunilVenda.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_DATA_ALIGN;
			this.componDgAssinaturaFormularioFunilVenda.DataLength = 9;
			this.componDgAssinaturaFormularioFunilVenda.PfLength = 19;
			this.componDgAssinaturaFormularioFunilVenda.PfType = 0;
			this.componDgAssinaturaFormularioFunilVenda.Required = true;
			this.componDgAssinaturaFormularioFunilVenda.Visible = false;
			this.componDgAssinaturaFormularioFunilVenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-FunilVendas", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade", "FunilVendaEmpreendimento", "", "");
			// 
			// componDgAssinaturaFormularioTipoAgendamento
			// 
			this.componDgAssinaturaFormularioTipoAgendamento.Name = "TipoAgendamento";
			this.componDgAssinaturaFormularioTipoAgendamento.SourceName = "TipoAgendamento";
			this.componDgAssinaturaFormularioTipoAgendamento.Container = this.componDgAssinaturaFormulario;
			this.componDgAssinaturaFormularioTipoAgendamento.Label = "Tipo Agendamento";
			this.componDgAssinaturaFormularioTipoAgendamento.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT_DATA_ALIGN;
			this.componDgAssinaturaFormularioTipoAgendamento.DataLength = 2;
			this.componDgAssinaturaFormularioTipoAgendamento.PfLength = 23;
			this.componDgAssinaturaFormularioTipoAgendamento.PfType = 0;
			this.componDgAssinaturaFormularioTipoAgendamento.Required = true;
			this.componDgAssinaturaFormularioTipoAgendamento.Visible = false;
			this.componDgAssinaturaFormularioTipoAgendamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoAgendamentoVendaAtendimento", "", "");
			// 
			// componDgAssinaturaFormulario
			// 
			this.componDgAssinaturaFormulario.Name = "AssinaturaFormulario";
			this.componDgAssinaturaFormulario.ObjectName = "AssinaturaFormulario";
			// The second grid reads the same SourceName as the first one, AgendamentosFunil. Its
			// ObjectName, AssinaturaFormulario, equals its Name, as in the first grid.
			this.componDgAssinaturaFormulario.SourceName = "AgendamentosFunil";
			this.componDgAssinaturaFormulario.Container = this.componBrabevexFrm;
			this.componDgAssinaturaFormulario.LabelControl = this.lblAssinaturaFormulario;
			this.componDgAssinaturaFormulario.GridControl = this.dgAssinaturaFormulario;
			this.componDgAssinaturaFormulario.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.RDM_INFORM_GRID_TYPE;
			// The second grid's ExpandProvider differs from the first grid's only in its seventh
			// argument, the title "Assinaturas Formulários".
			this.componDgAssinaturaFormulario.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgendamentoVendaAtendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAgendamentoVendaAtendimento", "", "frm:5147", "Assinaturas Formulários");
			this.componDgAssinaturaFormulario.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVenda", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COLUMN_VALUE_TYPE, null);
			this.componDgAssinaturaFormulario.ExpandFiltersDef[1] = new Brabevex.Client.Component.BrabevexFilterDef("FunilVenda", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.COLUMN_VALUE_TYPE, null);
			this.componDgAssinaturaFormulario.ExpandFiltersDef[2] = new Brabevex.Client.Component.BrabevexFilterDef("TipoAgendamento", "AND", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.APP_OBJECT_VALUE_TYPE, "SF");
			// Only the second grid sets DisableNew, DisableEdit and DisableDelete, and it gets no
			// New, Edit or Delete handler. It gets only Expand, Undo and the three grid delegates.
			// The first grid shows the other arrangement: no Disable flags and a handler for each
			// of the three actions.
			this.componDgAssinaturaFormulario.DisableNew = true;
			this.componDgAssinaturaFormulario.DisableEdit = true;
			this.componDgAssinaturaFormulario.DisableDelete = true;
			this.componDgAssinaturaFormulario.ExpandHandler = new System.EventHandler(dgAssinaturaFormulario_Expand_Click);
			this.componDgAssinaturaFormulario.UndoHandler = new System.EventHandler(dgAssinaturaFormulario_Undo_Click);
			this.componDgAssinaturaFormulario.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(dgAssinaturaFormulario_MountColumns);
			this.componDgAssinaturaFormulario.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(dgAssinaturaFormulario_Fill);
			this.componDgAssinaturaFormulario.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(dgAssinaturaFormulario_MountRow);
			// 
			// componSumarioRelato
			// 
			this.componSumarioRelato.Name = "SumarioRelato";
			this.componSumarioRelato.SourceName = "SumarioRelato";
			this.componSumarioRelato.Container = this.componBrabevexFrm;
			this.componSumarioRelato.LabelControl = this.lblSumarioRelato;
			this.componSumarioRelato.EKControl = this.cpoSumarioRelato;
			this.componSumarioRelato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSumarioRelato_Validating);
			this.componSumarioRelato.GotFocusHandler = new System.EventHandler(cpoSumarioRelato_GotFocus);
			this.componSumarioRelato.Required = false;
			this.componSumarioRelato.Enabled = false;
			this.componSumarioRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			// 
			// componInsercaoRelato
			// 
			this.componInsercaoRelato.Name = "InsercaoRelato";
			this.componInsercaoRelato.SourceName = "InsercaoRelato";
			this.componInsercaoRelato.Container = this.componBrabevexFrm;
			this.componInsercaoRelato.LabelControl = this.lblInsercaoRelato;
			this.componInsercaoRelato.EKControl = this.cpoInsercaoRelato;
			this.componInsercaoRelato.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoInsercaoRelato_Validating);
			this.componInsercaoRelato.GotFocusHandler = new System.EventHandler(cpoInsercaoRelato_GotFocus);
			this.componInsercaoRelato.Required = false;
			// InsercaoRelato, ProspeccaoFunil and DataCertidaoMatricula are the only
			// editable-field components here that are not set Enabled = false. SumarioRelato above
			// uses the same BrabevexText provider but is disabled. Among the relato fields,
			// InsercaoRelato is therefore the one left open for input in this setup.
			this.componInsercaoRelato.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			// 
			// componProposta
			// 
			this.componProposta.Name = "Proposta";
			this.componProposta.SourceName = "Proposta";
			this.componProposta.Container = this.componBrabevexFrm;
			this.componProposta.LabelControl = this.lblProposta;
			this.componProposta.EKControl = this.cpoProposta;
			this.componProposta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoProposta_Validating);
			this.componProposta.GotFocusHandler = new System.EventHandler(cpoProposta_GotFocus);
			// Search fields add a SearchControl button, btnX, and a PFControl label, lblXPF, to
			// the usual label and edit control. Every BrabevexUserObject field on the form has
			// both, and no other kind of field does.
			this.componProposta.SearchControl = this.btnProposta;
			this.componProposta.PFControl = this.lblPropostaPF;
			this.componProposta.Required = false;
			this.componProposta.Enabled = false;
			// The two client providers are taken in index order: BrabevexWord first, then
			// BrabevexNatural. ProspeccaoFunil uses the same pair in the same order.
			this.componProposta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componProposta.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// The server type is PropostaVendaUnidade. The search and expand providers name
			// SelPropostaVendaUnidade and FrmPropostaVendaUnidade with "frm:4429" and the title
			// "Contrato". For every search field here, the search and expand providers share all
			// arguments except the fourth, which is a Sel type for search and a Frm type for
			// expand.
			this.componProposta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
			this.componProposta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Contrato");
			this.componProposta.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "", "frm:4429", "Contrato");
			// 
			// componSituacao
			// 
			this.componSituacao.Name = "Situacao";
			this.componSituacao.SourceName = "Situacao";
			this.componSituacao.Container = this.componBrabevexFrm;
			this.componSituacao.LabelControl = this.lblSituacao;
			this.componSituacao.EKControl = this.cpoSituacao;
			this.componSituacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSituacao_Validating);
			this.componSituacao.GotFocusHandler = new System.EventHandler(cpoSituacao_GotFocus);
			this.componSituacao.SearchControl = this.btnSituacao;
			this.componSituacao.PFControl = this.lblSituacaoPF;
			this.componSituacao.Required = false;
			this.componSituacao.Enabled = false;
			this.componSituacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			// Situacao's search and expand both use "frm:4419" with the title "Situação Contrato".
			// Its client provider is a "v,2" BrabevexString, unlike Proposta's numeric pair.
			this.componSituacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "SituacaoPropostaVenda", "", "");
			this.componSituacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSituacaoPropostaVenda", "", "frm:4419", "Situação Contrato");
			this.componSituacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmSituacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSituacaoPropostaVenda", "", "frm:4419", "Situação Contrato");
			// 
			// componContratoNumero
			// 
			this.componContratoNumero.Name = "ContratoNumero";
			this.componContratoNumero.SourceName = "ContratoNumero";
			this.componContratoNumero.Container = this.componBrabevexFrm;
			this.componContratoNumero.LabelControl = this.lblContratoNumero;
			this.componContratoNumero.EKControl = this.cpoContratoNumero;
			this.componContratoNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContratoNumero_Validating);
			this.componContratoNumero.GotFocusHandler = new System.EventHandler(cpoContratoNumero_GotFocus);
			this.componContratoNumero.Required = false;
			this.componContratoNumero.Enabled = false;
			// ContratoNumero is a BrabevexNum with the BrabevexNatural provider and option "v,9".
			// That is the provider and option that Proposta and ProspeccaoFunil use in their
			// second client slot. ContratoData after it is an optional, disabled BrabevexDate
			// field.
			this.componContratoNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// 
			// componContratoData
			// 
			this.componContratoData.Name = "ContratoData";
			this.componContratoData.SourceName = "ContratoData";
			this.componContratoData.Container = this.componBrabevexFrm;
			this.componContratoData.LabelControl = this.lblContratoData;
			this.componContratoData.EKControl = this.cpoContratoData;
			this.componContratoData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContratoData_Validating);
			this.componContratoData.GotFocusHandler = new System.EventHandler(cpoContratoData_GotFocus);
			this.componContratoData.Required = false;
			this.componContratoData.Enabled = false;
			this.componContratoData.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataConsultaFinanceira
			// 
			this.componDataConsultaFinanceira.Name = "DataConsultaFinanceira";
			this.componDataConsultaFinanceira.SourceName = "DataConsultaFinanceira";
			this.componDataConsultaFinanceira.Container = this.componBrabevexFrm;
			this.componDataConsultaFinanceira.LabelControl = this.lblDataConsultaFinanceira;
			this.componDataConsultaFinanceira.EKControl = this.cpoDataConsultaFinanceira;
			this.componDataConsultaFinanceira.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataConsultaFinanceira_Validating);
			this.componDataConsultaFinanceira.GotFocusHandler = new System.EventHandler(cpoDataConsultaFinanceira_GotFocus);
			// The three consultation fields, DataConsultaFinanceira, ResponsavelConsultaFinanceira
			// and ResultadoConsultaFinanceira, are all required. The three renegotiation fields
			// that follow, PassivelRenegociacao, DataRenegociacao and ResponsavelRenegociacao, are
			// all optional.
			this.componDataConsultaFinanceira.Required = true;
			this.componDataConsultaFinanceira.Enabled = false;
			this.componDataConsultaFinanceira.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componResponsavelConsultaFinanceira
			// 
			this.componResponsavelConsultaFinanceira.Name = "ResponsavelConsultaFinanceira";
			this.componResponsavelConsultaFinanceira.SourceName = "ResponsavelConsultaFinanceira";
			this.componResponsavelConsultaFinanceira.Container = this.componBrabevexFrm;
			this.componResponsavelConsultaFinanceira.LabelControl = this.lblResponsavelConsultaFinanceira;
			this.componResponsavelConsultaFinanceira.EKControl = this.cpoResponsavelConsultaFinanceira;
			this.componResponsavelConsultaFinanceira.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoResponsavelConsultaFinanceira_Validating);
			this.componResponsavelConsultaFinanceira.GotFocusHandler = new System.EventHandler(cpoResponsavelConsultaFinanceira_GotFocus);
			this.componResponsavelConsultaFinanceira.SearchControl = this.btnResponsavelConsultaFinanceira;
			this.componResponsavelConsultaFinanceira.PFControl = this.lblResponsavelConsultaFinanceiraPF;
			this.componResponsavelConsultaFinanceira.Required = true;
			this.componResponsavelConsultaFinanceira.Enabled = false;
			this.componResponsavelConsultaFinanceira.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componResponsavelConsultaFinanceira.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			// All six responsible-person fields search through SelResponsavel and expand through
			// FrmResponsavel with "frm:1582", and their server type is the Responsavel entity.
			// Only the title string changes from one field to the next, here "Responsável Consulta
			// Financeira". Their client provider is the same "v,15" BrabevexString.
			this.componResponsavelConsultaFinanceira.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Consulta Financeira");
			this.componResponsavelConsultaFinanceira.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Consulta Financeira");
			// 
			// componResultadoConsultaFinanceira
			// 
			this.componResultadoConsultaFinanceira.Name = "ResultadoConsultaFinanceira";
			this.componResultadoConsultaFinanceira.SourceName = "ResultadoConsultaFinanceira";
			this.componResultadoConsultaFinanceira.Container = this.componBrabevexFrm;
			this.componResultadoConsultaFinanceira.LabelControl = this.lblResultadoConsultaFinanceira;
			this.componResultadoConsultaFinanceira.EKControl = this.cpoResultadoConsultaFinanceira;
			this.componResultadoConsultaFinanceira.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoResultadoConsultaFinanceira_Validating);
			this.componResultadoConsultaFinanceira.GotFocusHandler = new System.EventHandler(cpoResultadoConsultaFinanceira_GotFocus);
			this.componResultadoConsultaFinanceira.Required = true;
			this.componResultadoConsultaFinanceira.Enabled = false;
			this.componResultadoConsultaFinanceira.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			// ResultadoConsultaFinanceira reads from the ResultadoAnaliseFinanceira enumeration,
			// while ResultadoAnaliseDefinitiva and ResultadoAnalise both read from
			// ResultadoAnaliseCredito. All three use the same "v,2" BrabevexString client
			// provider, so only the server provider tells the first apart from the other two.
			this.componResultadoConsultaFinanceira.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseFinanceira", "", "");
			// 
			// componResponsavelLiberacaoAlcada
			// 
			this.componResponsavelLiberacaoAlcada.Name = "ResponsavelLiberacaoAlcada";
			this.componResponsavelLiberacaoAlcada.SourceName = "ResponsavelLiberacaoAlcada";
			this.componResponsavelLiberacaoAlcada.Container = this.componBrabevexFrm;
			this.componResponsavelLiberacaoAlcada.LabelControl = this.lblResponsavelLiberacaoAlcada;
			this.componResponsavelLiberacaoAlcada.EKControl = this.cpoResponsavelLiberacaoAlcada;
			this.componResponsavelLiberacaoAlcada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoResponsavelLiberacaoAlcada_Validating);
			this.componResponsavelLiberacaoAlcada.GotFocusHandler = new System.EventHandler(cpoResponsavelLiberacaoAlcada_GotFocus);
			this.componResponsavelLiberacaoAlcada.SearchControl = this.btnResponsavelLiberacaoAlcada;
			this.componResponsavelLiberacaoAlcada.PFControl = this.lblResponsavelLiberacaoAlcadaPF;
			// Of the six responsible-person fields, only ResponsavelConsultaFinanceira and
			// ResponsavelAnaliseDefinitiva are required. ResponsavelLiberacaoAlcada,
			// ResponsavelRenegociacao, ResponsavelAnalise and ResponsavelConferencia are optional.
			// Apart from this flag, their bound controls and their title, the six blocks are the
			// same.
			this.componResponsavelLiberacaoAlcada.Required = false;
			this.componResponsavelLiberacaoAlcada.Enabled = false;
			this.componResponsavelLiberacaoAlcada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componResponsavelLiberacaoAlcada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componResponsavelLiberacaoAlcada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Liberação Alçada");
			this.componResponsavelLiberacaoAlcada.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Liberação Alçada");
			// 
			// componPassivelRenegociacao
			// 
			this.componPassivelRenegociacao.Name = "PassivelRenegociacao";
			this.componPassivelRenegociacao.SourceName = "PassivelRenegociacao";
			this.componPassivelRenegociacao.Container = this.componBrabevexFrm;
			this.componPassivelRenegociacao.LabelControl = this.lblPassivelRenegociacao;
			this.componPassivelRenegociacao.EKControl = this.cpoPassivelRenegociacao;
			this.componPassivelRenegociacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPassivelRenegociacao_Validating);
			this.componPassivelRenegociacao.GotFocusHandler = new System.EventHandler(cpoPassivelRenegociacao_GotFocus);
			this.componPassivelRenegociacao.Required = false;
			this.componPassivelRenegociacao.Enabled = false;
			this.componPassivelRenegociacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			// PassivelRenegociacao is an app object backed by the TipoSimNao enumeration, with a
			// "f,1" string provider. It is not a BrabevexBoolean like ContratoAditivado, so code that
			// reads it must handle an enumeration value, not a bool.
			this.componPassivelRenegociacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoSimNao", "", "");
			// 
			// componDataRenegociacao
			// 
			this.componDataRenegociacao.Name = "DataRenegociacao";
			this.componDataRenegociacao.SourceName = "DataRenegociacao";
			this.componDataRenegociacao.Container = this.componBrabevexFrm;
			this.componDataRenegociacao.LabelControl = this.lblDataRenegociacao;
			this.componDataRenegociacao.EKControl = this.cpoDataRenegociacao;
			this.componDataRenegociacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataRenegociacao_Validating);
			this.componDataRenegociacao.GotFocusHandler = new System.EventHandler(cpoDataRenegociacao_GotFocus);
			this.componDataRenegociacao.Required = false;
			this.componDataRenegociacao.Enabled = false;
			this.componDataRenegociacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componResponsavelRenegociacao
			// 
			this.componResponsavelRenegociacao.Name = "ResponsavelRenegociacao";
			this.componResponsavelRenegociacao.SourceName = "ResponsavelRenegociacao";
			this.componResponsavelRenegociacao.Container = this.componBrabevexFrm;
			this.componResponsavelRenegociacao.LabelControl = this.lblResponsavelRenegociacao;
			this.componResponsavelRenegociacao.EKControl = this.cpoResponsavelRenegociacao;
			this.componResponsavelRenegociacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoResponsavelRenegociacao_Validating);
			this.componResponsavelRenegociacao.GotFocusHandler = new System.EventHandler(cpoResponsavelRenegociacao_GotFocus);
			this.componResponsavelRenegociacao.SearchControl = this.btnResponsavelRenegociacao;
			this.componResponsavelRenegociacao.PFControl = this.lblResponsavelRenegociacaoPF;
			this.componResponsavelRenegociacao.Required = false;
			this.componResponsavelRenegociacao.Enabled = false;
			this.componResponsavelRenegociacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// ResponsavelRenegociacao uses the same Responsavel server type and "frm:1582"
			// providers as the other responsible-person fields. Its title is "Responsável
			// Renegociação".
			this.componResponsavelRenegociacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componResponsavelRenegociacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Renegociação");
			this.componResponsavelRenegociacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Renegociação");
			// 
			// componContratoAditivado
			// 
			this.componContratoAditivado.Name = "ContratoAditivado";
			this.componContratoAditivado.SourceName = "ContratoAditivado";
			this.componContratoAditivado.Container = this.componBrabevexFrm;
			// The BrabevexBoolean fields, ContratoAditivado, Distratar, EncaminharNovaAnalise,
			// ProcessoDiferenciado, UtilizaFGTS and DocumentacaoDisponivelFGTS, have no
			// LabelControl and no ClientProviders entry. They still have Validating and GotFocus
			// handlers like the other fields.
			this.componContratoAditivado.EKControl = this.cpoContratoAditivado;
			this.componContratoAditivado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoContratoAditivado_Validating);
			this.componContratoAditivado.GotFocusHandler = new System.EventHandler(cpoContratoAditivado_GotFocus);
			// Every BrabevexBoolean field on the form is marked Required = true and Enabled =
			// false. These are ContratoAditivado, Distratar, EncaminharNovaAnalise,
			// ProcessoDiferenciado, UtilizaFGTS and DocumentacaoDisponivelFGTS.
			this.componContratoAditivado.Required = true;
			this.componContratoAditivado.Enabled = false;
			// 
			// componDistratar
			// 
			this.componDistratar.Name = "Distratar";
			this.componDistratar.SourceName = "Distratar";
			this.componDistratar.Container = this.componBrabevexFrm;
			this.componDistratar.EKControl = this.cpoDistratar;
			this.componDistratar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDistratar_Validating);
			this.componDistratar.GotFocusHandler = new System.EventHandler(cpoDistratar_GotFocus);
			this.componDistratar.Required = true;
			this.componDistratar.Enabled = false;
			// 
			// componEncaminharNovaAnalise
			// 
			this.componEncaminharNovaAnalise.Name = "EncaminharNovaAnalise";
			this.componEncaminharNovaAnalise.SourceName = "EncaminharNovaAnalise";
			this.componEncaminharNovaAnalise.Container = this.componBrabevexFrm;
			this.componEncaminharNovaAnalise.EKControl = this.cpoEncaminharNovaAnalise;
			this.componEncaminharNovaAnalise.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoEncaminharNovaAnalise_Validating);
			this.componEncaminharNovaAnalise.GotFocusHandler = new System.EventHandler(cpoEncaminharNovaAnalise_GotFocus);
			this.componEncaminharNovaAnalise.Required = true;
			this.componEncaminharNovaAnalise.Enabled = false;
			// 
			// componDataEnvioCEHOP
			// 
			this.componDataEnvioCEHOP.Name = "DataEnvioCEHOP";
			this.componDataEnvioCEHOP.SourceName = "DataEnvioCEHOP";
			this.componDataEnvioCEHOP.Container = this.componBrabevexFrm;
			this.componDataEnvioCEHOP.LabelControl = this.lblDataEnvioCEHOP;
			this.componDataEnvioCEHOP.EKControl = this.cpoDataEnvioCEHOP;
			this.componDataEnvioCEHOP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataEnvioCEHOP_Validating);
			this.componDataEnvioCEHOP.GotFocusHandler = new System.EventHandler(cpoDataEnvioCEHOP_GotFocus);
			// Of the two CEHOP dates, only DataEnvioCEHOP is marked required. DataLiberacaoCEHOP
			// just below is optional, and both are disabled BrabevexDate fields.
			this.componDataEnvioCEHOP.Required = true;
			this.componDataEnvioCEHOP.Enabled = false;
			this.componDataEnvioCEHOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataLiberacaoCEHOP
			// 
			this.componDataLiberacaoCEHOP.Name = "DataLiberacaoCEHOP";
			this.componDataLiberacaoCEHOP.SourceName = "DataLiberacaoCEHOP";
			this.componDataLiberacaoCEHOP.Container = this.componBrabevexFrm;
			this.componDataLiberacaoCEHOP.LabelControl = this.lblDataLiberacaoCEHOP;
			this.componDataLiberacaoCEHOP.EKControl = this.cpoDataLiberacaoCEHOP;
			this.componDataLiberacaoCEHOP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataLiberacaoCEHOP_Validating);
			this.componDataLiberacaoCEHOP.GotFocusHandler = new System.EventHandler(cpoDataLiberacaoCEHOP_GotFocus);
			this.componDataLiberacaoCEHOP.Required = false;
			this.componDataLiberacaoCEHOP.Enabled = false;
			this.componDataLiberacaoCEHOP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataRegistroPortalCEF
			// 
			this.componDataRegistroPortalCEF.Name = "DataRegistroPortalCEF";
			this.componDataRegistroPortalCEF.SourceName = "DataRegistroPortalCEF";
			this.componDataRegistroPortalCEF.Container = this.componBrabevexFrm;
			this.componDataRegistroPortalCEF.LabelControl = this.lblDataRegistroPortalCEF;
			this.componDataRegistroPortalCEF.EKControl = this.cpoDataRegistroPortalCEF;
			this.componDataRegistroPortalCEF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataRegistroPortalCEF_Validating);
			this.componDataRegistroPortalCEF.GotFocusHandler = new System.EventHandler(cpoDataRegistroPortalCEF_GotFocus);
			// DataRegistroPortalCEF is one of the few required date fields on the form. The others
			// are DataConsultaFinanceira, DataEnvioCEHOP and DataAnaliseDefinitiva. Like them it
			// starts disabled.
			this.componDataRegistroPortalCEF.Required = true;
			this.componDataRegistroPortalCEF.Enabled = false;
			this.componDataRegistroPortalCEF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataAnaliseDefinitiva
			// 
			this.componDataAnaliseDefinitiva.Name = "DataAnaliseDefinitiva";
			this.componDataAnaliseDefinitiva.SourceName = "DataAnaliseDefinitiva";
			this.componDataAnaliseDefinitiva.Container = this.componBrabevexFrm;
			this.componDataAnaliseDefinitiva.LabelControl = this.lblDataAnaliseDefinitiva;
			this.componDataAnaliseDefinitiva.EKControl = this.cpoDataAnaliseDefinitiva;
			this.componDataAnaliseDefinitiva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataAnaliseDefinitiva_Validating);
			this.componDataAnaliseDefinitiva.GotFocusHandler = new System.EventHandler(cpoDataAnaliseDefinitiva_GotFocus);
			// DataAnaliseDefinitiva, ResultadoAnaliseDefinitiva and ResponsavelAnaliseDefinitiva
			// are all required. The matching fields without the Definitiva suffix, DataAnalise,
			// ResultadoAnalise and ResponsavelAnalise, are all optional.
			this.componDataAnaliseDefinitiva.Required = true;
			this.componDataAnaliseDefinitiva.Enabled = false;
			this.componDataAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componResultadoAnaliseDefinitiva
			// 
			this.componResultadoAnaliseDefinitiva.Name = "ResultadoAnaliseDefinitiva";
			this.componResultadoAnaliseDefinitiva.SourceName = "ResultadoAnaliseDefinitiva";
			this.componResultadoAnaliseDefinitiva.Container = this.componBrabevexFrm;
			this.componResultadoAnaliseDefinitiva.LabelControl = this.lblResultadoAnaliseDefinitiva;
			this.componResultadoAnaliseDefinitiva.EKControl = this.cpoResultadoAnaliseDefinitiva;
			this.componResultadoAnaliseDefinitiva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoResultadoAnaliseDefinitiva_Validating);
			this.componResultadoAnaliseDefinitiva.GotFocusHandler = new System.EventHandler(cpoResultadoAnaliseDefinitiva_GotFocus);
			this.componResultadoAnaliseDefinitiva.Required = true;
			this.componResultadoAnaliseDefinitiva.Enabled = false;
			this.componResultadoAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			// ResultadoAnaliseDefinitiva and ResultadoAnalise share the same server type,
			// ResultadoAnaliseCredito, and the same "v,2" client provider. They differ only in
			// name, bound controls and the Required flag.
			this.componResultadoAnaliseDefinitiva.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito", "", "");
			// 
			// componResponsavelAnaliseDefinitiva
			// 
			this.componResponsavelAnaliseDefinitiva.Name = "ResponsavelAnaliseDefinitiva";
			this.componResponsavelAnaliseDefinitiva.SourceName = "ResponsavelAnaliseDefinitiva";
			this.componResponsavelAnaliseDefinitiva.Container = this.componBrabevexFrm;
			this.componResponsavelAnaliseDefinitiva.LabelControl = this.lblResponsavelAnaliseDefinitiva;
			this.componResponsavelAnaliseDefinitiva.EKControl = this.cpoResponsavelAnaliseDefinitiva;
			this.componResponsavelAnaliseDefinitiva.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoResponsavelAnaliseDefinitiva_Validating);
			this.componResponsavelAnaliseDefinitiva.GotFocusHandler = new System.EventHandler(cpoResponsavelAnaliseDefinitiva_GotFocus);
			this.componResponsavelAnaliseDefinitiva.SearchControl = this.btnResponsavelAnaliseDefinitiva;
			this.componResponsavelAnaliseDefinitiva.PFControl = this.lblResponsavelAnaliseDefinitivaPF;
			this.componResponsavelAnaliseDefinitiva.Required = true;
			this.componResponsavelAnaliseDefinitiva.Enabled = false;
			this.componResponsavelAnaliseDefinitiva.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componResponsavelAnaliseDefinitiva.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componResponsavelAnaliseDefinitiva.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Análise Definitiva");
			this.componResponsavelAnaliseDefinitiva.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Análise Definitiva");
			// 
			// componDataAnalise
			// 
			this.componDataAnalise.Name = "DataAnalise";
			this.componDataAnalise.SourceName = "DataAnalise";
			this.componDataAnalise.Container = this.componBrabevexFrm;
			this.componDataAnalise.LabelControl = this.lblDataAnalise;
			this.componDataAnalise.EKControl = this.cpoDataAnalise;
			this.componDataAnalise.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataAnalise_Validating);
			this.componDataAnalise.GotFocusHandler = new System.EventHandler(cpoDataAnalise_GotFocus);
			this.componDataAnalise.Required = false;
			this.componDataAnalise.Enabled = false;
			// DataAnalise is the optional counterpart of DataAnaliseDefinitiva. It uses the same
			// BrabevexDate provider and starts disabled.
			this.componDataAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componResponsavelAnalise
			// 
			this.componResponsavelAnalise.Name = "ResponsavelAnalise";
			this.componResponsavelAnalise.SourceName = "ResponsavelAnalise";
			this.componResponsavelAnalise.Container = this.componBrabevexFrm;
			this.componResponsavelAnalise.LabelControl = this.lblResponsavelAnalise;
			this.componResponsavelAnalise.EKControl = this.cpoResponsavelAnalise;
			this.componResponsavelAnalise.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoResponsavelAnalise_Validating);
			this.componResponsavelAnalise.GotFocusHandler = new System.EventHandler(cpoResponsavelAnalise_GotFocus);
			this.componResponsavelAnalise.SearchControl = this.btnResponsavelAnalise;
			this.componResponsavelAnalise.PFControl = this.lblResponsavelAnalisePF;
			this.componResponsavelAnalise.Required = false;
			this.componResponsavelAnalise.Enabled = false;
			this.componResponsavelAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componResponsavelAnalise.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componResponsavelAnalise.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável pela Análise");
			this.componResponsavelAnalise.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável pela Análise");
			// 
			// componValorAvaliacao
			// 
			this.componValorAvaliacao.Name = "ValorAvaliacao";
			this.componValorAvaliacao.SourceName = "ValorAvaliacao";
			this.componValorAvaliacao.Container = this.componBrabevexFrm;
			this.componValorAvaliacao.LabelControl = this.lblValorAvaliacao;
			this.componValorAvaliacao.EKControl = this.cpoValorAvaliacao;
			this.componValorAvaliacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorAvaliacao_Validating);
			this.componValorAvaliacao.GotFocusHandler = new System.EventHandler(cpoValorAvaliacao_GotFocus);
			this.componValorAvaliacao.Required = true;
			this.componValorAvaliacao.Enabled = false;
			// Money values are kept in BrabevexNum components and formatted by the BrabevexCurrency
			// provider. ValorAvaliacao, the two income fields, SaldoFGTS, ValorSubsidio,
			// ValorFinanciamento and ValorParcela all follow this pattern. All seven are marked
			// required.
			this.componValorAvaliacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// 
			// componRendaComprovadaCEFCliente
			// 
			this.componRendaComprovadaCEFCliente.Name = "RendaComprovadaCEFCliente";
			this.componRendaComprovadaCEFCliente.SourceName = "RendaComprovadaCEFCliente";
			this.componRendaComprovadaCEFCliente.Container = this.componBrabevexFrm;
			this.componRendaComprovadaCEFCliente.LabelControl = this.lblRendaComprovadaCEFCliente;
			this.componRendaComprovadaCEFCliente.EKControl = this.cpoRendaComprovadaCEFCliente;
			this.componRendaComprovadaCEFCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoRendaComprovadaCEFCliente_Validating);
			this.componRendaComprovadaCEFCliente.GotFocusHandler = new System.EventHandler(cpoRendaComprovadaCEFCliente_GotFocus);
			this.componRendaComprovadaCEFCliente.Required = true;
			this.componRendaComprovadaCEFCliente.Enabled = false;
			this.componRendaComprovadaCEFCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// 
			// componRendaClienteApurada
			// 
			this.componRendaClienteApurada.Name = "RendaClienteApurada";
			this.componRendaClienteApurada.SourceName = "RendaClienteApurada";
			this.componRendaClienteApurada.Container = this.componBrabevexFrm;
			this.componRendaClienteApurada.LabelControl = this.lblRendaClienteApurada;
			this.componRendaClienteApurada.EKControl = this.cpoRendaClienteApurada;
			this.componRendaClienteApurada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoRendaClienteApurada_Validating);
			this.componRendaClienteApurada.GotFocusHandler = new System.EventHandler(cpoRendaClienteApurada_GotFocus);
			this.componRendaClienteApurada.Required = true;
			this.componRendaClienteApurada.Enabled = false;
			this.componRendaClienteApurada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// 
			// componSaldoFGTS
			// 
			this.componSaldoFGTS.Name = "SaldoFGTS";
			this.componSaldoFGTS.SourceName = "SaldoFGTS";
			this.componSaldoFGTS.Container = this.componBrabevexFrm;
			this.componSaldoFGTS.LabelControl = this.lblSaldoFGTS;
			this.componSaldoFGTS.EKControl = this.cpoSaldoFGTS;
			this.componSaldoFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSaldoFGTS_Validating);
			this.componSaldoFGTS.GotFocusHandler = new System.EventHandler(cpoSaldoFGTS_GotFocus);
			this.componSaldoFGTS.Required = true;
			this.componSaldoFGTS.Enabled = false;
			this.componSaldoFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// 
			// componValorSubsidio
			// 
			this.componValorSubsidio.Name = "ValorSubsidio";
			this.componValorSubsidio.SourceName = "ValorSubsidio";
			this.componValorSubsidio.Container = this.componBrabevexFrm;
			this.componValorSubsidio.LabelControl = this.lblValorSubsidio;
			this.componValorSubsidio.EKControl = this.cpoValorSubsidio;
			this.componValorSubsidio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorSubsidio_Validating);
			this.componValorSubsidio.GotFocusHandler = new System.EventHandler(cpoValorSubsidio_GotFocus);
			this.componValorSubsidio.Required = true;
			this.componValorSubsidio.Enabled = false;
			this.componValorSubsidio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// 
			// componValorFinanciamento
			// 
			this.componValorFinanciamento.Name = "ValorFinanciamento";
			this.componValorFinanciamento.SourceName = "ValorFinanciamento";
			this.componValorFinanciamento.Container = this.componBrabevexFrm;
			this.componValorFinanciamento.LabelControl = this.lblValorFinanciamento;
			this.componValorFinanciamento.EKControl = this.cpoValorFinanciamento;
			this.componValorFinanciamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorFinanciamento_Validating);
			this.componValorFinanciamento.GotFocusHandler = new System.EventHandler(cpoValorFinanciamento_GotFocus);
			this.componValorFinanciamento.Required = true;
			this.componValorFinanciamento.Enabled = false;
			this.componValorFinanciamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// 
			// componValorParcela
			// 
			this.componValorParcela.Name = "ValorParcela";
			this.componValorParcela.SourceName = "ValorParcela";
			this.componValorParcela.Container = this.componBrabevexFrm;
			this.componValorParcela.LabelControl = this.lblValorParcela;
			this.componValorParcela.EKControl = this.cpoValorParcela;
			this.componValorParcela.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoValorParcela_Validating);
			this.componValorParcela.GotFocusHandler = new System.EventHandler(cpoValorParcela_GotFocus);
			this.componValorParcela.Required = true;
			this.componValorParcela.Enabled = false;
			this.componValorParcela.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			// 
			// componResultadoAnalise
			// 
			this.componResultadoAnalise.Name = "ResultadoAnalise";
			this.componResultadoAnalise.SourceName = "ResultadoAnalise";
			this.componResultadoAnalise.Container = this.componBrabevexFrm;
			this.componResultadoAnalise.LabelControl = this.lblResultadoAnalise;
			this.componResultadoAnalise.EKControl = this.cpoResultadoAnalise;
			this.componResultadoAnalise.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoResultadoAnalise_Validating);
			this.componResultadoAnalise.GotFocusHandler = new System.EventHandler(cpoResultadoAnalise_GotFocus);
			this.componResultadoAnalise.Required = false;
			this.componResultadoAnalise.Enabled = false;
			this.componResultadoAnalise.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			// ResultadoAnalise is an app object with no search button or PF label. It is bound
			// only to its label and edit control, like the other enumeration-backed fields.
			this.componResultadoAnalise.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "ResultadoAnaliseCredito", "", "");
			// 
			// componProcessoDiferenciado
			// 
			this.componProcessoDiferenciado.Name = "ProcessoDiferenciado";
			this.componProcessoDiferenciado.SourceName = "ProcessoDiferenciado";
			this.componProcessoDiferenciado.Container = this.componBrabevexFrm;
			this.componProcessoDiferenciado.EKControl = this.cpoProcessoDiferenciado;
			this.componProcessoDiferenciado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoProcessoDiferenciado_Validating);
			this.componProcessoDiferenciado.GotFocusHandler = new System.EventHandler(cpoProcessoDiferenciado_GotFocus);
			this.componProcessoDiferenciado.Required = true;
			this.componProcessoDiferenciado.Enabled = false;
			// 
			// componDataAssinaturaFormulario
			// 
			this.componDataAssinaturaFormulario.Name = "DataAssinaturaFormulario";
			this.componDataAssinaturaFormulario.SourceName = "DataAssinaturaFormulario";
			this.componDataAssinaturaFormulario.Container = this.componBrabevexFrm;
			this.componDataAssinaturaFormulario.LabelControl = this.lblDataAssinaturaFormulario;
			this.componDataAssinaturaFormulario.EKControl = this.cpoDataAssinaturaFormulario;
			this.componDataAssinaturaFormulario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataAssinaturaFormulario_Validating);
			this.componDataAssinaturaFormulario.GotFocusHandler = new System.EventHandler(cpoDataAssinaturaFormulario_GotFocus);
			this.componDataAssinaturaFormulario.Required = false;
			this.componDataAssinaturaFormulario.Enabled = false;
			// DataAssinaturaFormulario and HoraAssinaturaFormulario are an optional, disabled
			// BrabevexDate and BrabevexNum pair. They are set up like DataRegistro and
			// HoraRegistro, with the BrabevexDate and BrabevexTime providers.
			this.componDataAssinaturaFormulario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componHoraAssinaturaFormulario
			// 
			this.componHoraAssinaturaFormulario.Name = "HoraAssinaturaFormulario";
			this.componHoraAssinaturaFormulario.SourceName = "HoraAssinaturaFormulario";
			this.componHoraAssinaturaFormulario.Container = this.componBrabevexFrm;
			this.componHoraAssinaturaFormulario.LabelControl = this.lblHoraAssinaturaFormulario;
			this.componHoraAssinaturaFormulario.EKControl = this.cpoHoraAssinaturaFormulario;
			this.componHoraAssinaturaFormulario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoHoraAssinaturaFormulario_Validating);
			this.componHoraAssinaturaFormulario.GotFocusHandler = new System.EventHandler(cpoHoraAssinaturaFormulario_GotFocus);
			this.componHoraAssinaturaFormulario.Required = false;
			this.componHoraAssinaturaFormulario.Enabled = false;
			this.componHoraAssinaturaFormulario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			// 
			// componUtilizaFGTS
			// 
			this.componUtilizaFGTS.Name = "UtilizaFGTS";
			this.componUtilizaFGTS.SourceName = "UtilizaFGTS";
			this.componUtilizaFGTS.Container = this.componBrabevexFrm;
			this.componUtilizaFGTS.EKControl = this.cpoUtilizaFGTS;
			this.componUtilizaFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoUtilizaFGTS_Validating);
			this.componUtilizaFGTS.GotFocusHandler = new System.EventHandler(cpoUtilizaFGTS_GotFocus);
			this.componUtilizaFGTS.Required = true;
			this.componUtilizaFGTS.Enabled = false;
			// 
			// componDocumentacaoDisponivelFGTS
			// 
			this.componDocumentacaoDisponivelFGTS.Name = "DocumentacaoDisponivelFGTS";
			this.componDocumentacaoDisponivelFGTS.SourceName = "DocumentacaoDisponivelFGTS";
			this.componDocumentacaoDisponivelFGTS.Container = this.componBrabevexFrm;
			this.componDocumentacaoDisponivelFGTS.EKControl = this.cpoDocumentacaoDisponivelFGTS;
			this.componDocumentacaoDisponivelFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDocumentacaoDisponivelFGTS_Validating);
			this.componDocumentacaoDisponivelFGTS.GotFocusHandler = new System.EventHandler(cpoDocumentacaoDisponivelFGTS_GotFocus);
			this.componDocumentacaoDisponivelFGTS.Required = true;
			this.componDocumentacaoDisponivelFGTS.Enabled = false;
			// 
			// componDataDebitoFGTS
			// 
			this.componDataDebitoFGTS.Name = "DataDebitoFGTS";
			this.componDataDebitoFGTS.SourceName = "DataDebitoFGTS";
			this.componDataDebitoFGTS.Container = this.componBrabevexFrm;
			this.componDataDebitoFGTS.LabelControl = this.lblDataDebitoFGTS;
			this.componDataDebitoFGTS.EKControl = this.cpoDataDebitoFGTS;
			this.componDataDebitoFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataDebitoFGTS_Validating);
			this.componDataDebitoFGTS.GotFocusHandler = new System.EventHandler(cpoDataDebitoFGTS_GotFocus);
			this.componDataDebitoFGTS.Required = false;
			this.componDataDebitoFGTS.Enabled = false;
			// Within the FGTS fields, UtilizaFGTS and DocumentacaoDisponivelFGTS are required
			// booleans and SaldoFGTS is a required currency value. DataDebitoFGTS and
			// DataRessarcimentosFGTS are optional dates.
			this.componDataDebitoFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDataRessarcimentosFGTS
			// 
			this.componDataRessarcimentosFGTS.Name = "DataRessarcimentosFGTS";
			this.componDataRessarcimentosFGTS.SourceName = "DataRessarcimentosFGTS";
			this.componDataRessarcimentosFGTS.Container = this.componBrabevexFrm;
			this.componDataRessarcimentosFGTS.LabelControl = this.lblDataRessarcimentosFGTS;
			this.componDataRessarcimentosFGTS.EKControl = this.cpoDataRessarcimentosFGTS;
			this.componDataRessarcimentosFGTS.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataRessarcimentosFGTS_Validating);
			this.componDataRessarcimentosFGTS.GotFocusHandler = new System.EventHandler(cpoDataRessarcimentosFGTS_GotFocus);
			this.componDataRessarcimentosFGTS.Required = false;
			this.componDataRessarcimentosFGTS.Enabled = false;
			this.componDataRessarcimentosFGTS.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componResponsavelConferencia
			// 
			this.componResponsavelConferencia.Name = "ResponsavelConferencia";
			this.componResponsavelConferencia.SourceName = "ResponsavelConferencia";
			this.componResponsavelConferencia.Container = this.componBrabevexFrm;
			this.componResponsavelConferencia.LabelControl = this.lblResponsavelConferencia;
			this.componResponsavelConferencia.EKControl = this.cpoResponsavelConferencia;
			this.componResponsavelConferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoResponsavelConferencia_Validating);
			this.componResponsavelConferencia.GotFocusHandler = new System.EventHandler(cpoResponsavelConferencia_GotFocus);
			this.componResponsavelConferencia.SearchControl = this.btnResponsavelConferencia;
			this.componResponsavelConferencia.PFControl = this.lblResponsavelConferenciaPF;
			this.componResponsavelConferencia.Required = false;
			this.componResponsavelConferencia.Enabled = false;
			this.componResponsavelConferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componResponsavelConferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componResponsavelConferencia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Responsável Conferência");
			this.componResponsavelConferencia.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "FrmResponsavel", "", "frm:1582", "Responsável Conferência");
			// 
			// componDataConferencia
			// 
			this.componDataConferencia.Name = "DataConferencia";
			this.componDataConferencia.SourceName = "DataConferencia";
			this.componDataConferencia.Container = this.componBrabevexFrm;
			this.componDataConferencia.LabelControl = this.lblDataConferencia;
			this.componDataConferencia.EKControl = this.cpoDataConferencia;
			this.componDataConferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataConferencia_Validating);
			this.componDataConferencia.GotFocusHandler = new System.EventHandler(cpoDataConferencia_GotFocus);
			this.componDataConferencia.Required = false;
			this.componDataConferencia.Enabled = false;
			this.componDataConferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componDocumentacaoConferida
			// 
			this.componDocumentacaoConferida.Name = "DocumentacaoConferida";
			this.componDocumentacaoConferida.SourceName = "DocumentacaoConferida";
			this.componDocumentacaoConferida.Container = this.componBrabevexFrm;
			this.componDocumentacaoConferida.LabelControl = this.lblDocumentacaoConferida;
			this.componDocumentacaoConferida.EKControl = this.cpoDocumentacaoConferida;
			this.componDocumentacaoConferida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDocumentacaoConferida_Validating);
			this.componDocumentacaoConferida.GotFocusHandler = new System.EventHandler(cpoDocumentacaoConferida_GotFocus);
			this.componDocumentacaoConferida.Required = false;
			this.componDocumentacaoConferida.Enabled = false;
			// DocumentacaoConferida uses the BrabevexText provider, like the relato fields. It is
			// disabled and optional, as are ResponsavelConferencia and DataConferencia.
			this.componDocumentacaoConferida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			// 
			// componProspeccaoFunil
			// 
			this.componProspeccaoFunil.Name = "ProspeccaoFunil";
			this.componProspeccaoFunil.SourceName = "ProspeccaoFunil";
			this.componProspeccaoFunil.Container = this.componBrabevexFrm;
			this.componProspeccaoFunil.LabelControl = this.lblProspeccaoFunil;
			this.componProspeccaoFunil.EKControl = this.cpoProspeccaoFunil;
			this.componProspeccaoFunil.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoProspeccaoFunil_Validating);
			this.componProspeccaoFunil.GotFocusHandler = new System.EventHandler(cpoProspeccaoFunil_GotFocus);
			this.componProspeccaoFunil.SearchControl = this.btnProspeccaoFunil;
			this.componProspeccaoFunil.PFControl = this.lblProspeccaoFunilPF;
			this.componProspeccaoFunil.Required = false;
			// The first provider is a BrabevexWord and the second a BrabevexNatural, the same ordered
			// pair Proposta uses. ProspeccaoFunil is not disabled, so it is the only search field
			// left open in this setup.
			this.componProspeccaoFunil.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componProspeccaoFunil.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componProspeccaoFunil.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Prospeccao", "", "");
			// ProspeccaoFunil's server type is Prospeccao in PelsaZa.SGE.Entidade. It searches
			// through SelProspeccao and expands through FrmProspeccao, both with "frm:4423" and
			// the title "Prospecção".
			this.componProspeccaoFunil.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelProspeccao", "", "frm:4423", "Prospecção");
			this.componProspeccaoFunil.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmProspeccao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmProspeccao", "", "frm:4423", "Prospecção");
			// 
			// componDataCertidaoMatricula
			// 
			this.componDataCertidaoMatricula.Name = "DataCertidaoMatricula";
			this.componDataCertidaoMatricula.SourceName = "DataCertidaoMatricula";
			// DataCertidaoMatricula attaches directly to componBrabevexFrm like every other form
			// field. Its block is the last component block before the form component itself is
			// configured.
			this.componDataCertidaoMatricula.Container = this.componBrabevexFrm;
			this.componDataCertidaoMatricula.LabelControl = this.lblDataCertidaoMatricula;
			this.componDataCertidaoMatricula.EKControl = this.cpoDataCertidaoMatricula;
			this.componDataCertidaoMatricula.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataCertidaoMatricula_Validating);
			this.componDataCertidaoMatricula.GotFocusHandler = new System.EventHandler(cpoDataCertidaoMatricula_GotFocus);
			this.componDataCertidaoMatricula.Required = false;
			this.componDataCertidaoMatricula.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			// 
			// componBrabevexFrm
			// 
			this.componBrabevexFrm.Form = this;
			// Proposta is the only component on the description line. The RefreshDescLineHandler
			// wired below, brabevexDescLine_Refresh, is the form's own method for that line.
			this.componBrabevexFrm.DescLineCompons[0] = this.componProposta;
			// The key list receives only componAutoId, so the form is keyed by that one hidden
			// component. The AutoId columns of the two grids are not added here.
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			// The form-level search names SelPesquisaPosVenda with "frm:5248", and its second and
			// seventh arguments are empty strings. The number 5248 also appears, without the
			// prefix, as the first argument of SetComplInfo on the next line. SetComplInfo
			// additionally receives the form's FORM_VERSION and the FunilVendaEmpreendimento
			// entity type. Its explicit cast to BrabevexForm throws InvalidCastException if
			// componBrabevexFrm holds an object of any other runtime type.
			this.componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelPesquisaPosVenda", "", "frm:5248", "");
			((BrabevexClientComponentCompoundsForms.BrabevexForm)(this.componBrabevexFrm)).SetComplInfo("5248", this.FORM_VERSION, "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
			// cpoTabsDados is the one control given to the form component itself. Unlike the other
			// lines here, which set properties or indexed slots, this one calls Add on
			// WithNextList.
			this.componBrabevexFrm.WithNextList.Add(this.cpoTabsDados);
			// The form-level actions are wired to btnBrabevexNew_Click, Undo, Edit, Delete, Save,
			// Search, AdSearch and finally Close, all as EventHandler. Save, Search, AdSearch and
			// Close are set only at this level and not on either grid.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(btnBrabevexNew_Click);
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(btnBrabevexUndo_Click);
			this.componBrabevexFrm.EditHandler = new System.EventHandler(btnBrabevexEdit_Click);
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(btnBrabevexDelete_Click);
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(btnBrabevexSave_Click);
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(btnBrabevexSearch_Click);
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(btnBrabevexAdSearch_Click);
			// The tree-update, leave-expansion, description-line and fill handlers are the form's
			// own brabevexObject and brabevexDescLine methods. They are wired to the form component, not
			// to either grid.
			this.componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			this.componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			this.componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);
			// CloseHandler is the last assignment in the method. By this point every component
			// created in the first phase has been configured and attached to either
			// componBrabevexFrm or one of the two grids.
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
		}
	}
}
