/*
 * Builds and wires the data-binding components of the FrmRetornoAnalise form in a single method,
 * ConfigureComponentHandler. Each field gets a Brabevex component object that receives a Name and
 * SourceName and is attached to a container. The container is either the form-level
 * componBrabevexFrm or one of three BrabevexGrid objects. Each component is then linked to its
 * label, edit and search controls, hooked to the form's Validating and GotFocus methods, and given
 * client, server, search or expand provider descriptions. Each grid object is created before its
 * columns, so every column can point at it, and the grid's own settings follow its last column.
 * The form component is configured last, after the key and description components it refers to
 * already exist.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;


using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
   public partial class FrmRetornoAnalise
   {
   /// <summary>
   /// Reads the form's lbl, cpo, btn and dg control fields and the existing componBrabevexFrm, so
   /// it has to run after those fields are assigned. Each assignment copies the field's current
   /// reference, so a control field that is still null at that moment is stored as null in the
   /// component that receives it. The component fields themselves are created here with new.
   /// Calling the method a second time assigns fresh component objects to the same fields and sets
   /// the form component's handlers again.
   /// </summary>
   private void ConfigureComponentHandler()
   {
      // ==============================================================================
	   // COMPONENT: componAutoId
	   this.componAutoId = new BrabevexAutoNum();
      // Auto-numbered key of the record. The closing form block registers this object as
      // PKCompons[0] by reading this field, which is why it is created before anything that refers
      // to it.
      this.componAutoId.Name = "AutoId";
      // Name and SourceName carry the same text for every single-field component in this method.
      // The grids are where they differ: each grid's SourceName names the shared source it reads,
      // while Name and ObjectName identify the grid itself.
      this.componAutoId.SourceName = "AutoId";
      // componBrabevexFrm is read here but never constructed in this method. If it is null on
      // entry, this stores null as the container, and the Form assignment in the closing block
      // then throws a NullReferenceException.
      this.componAutoId.Container = this.componBrabevexFrm;
      this.componAutoId.Required = true;
      // Required together with Visible = false: the key must hold a value even though it has no
      // label or edit control to show it.
      this.componAutoId.Visible = false;

      // ==============================================================================
	   // COMPONENT: componNumero
	   this.componNumero = new BrabevexNum();
      // The closing block places this object in the form's description line (DescLineCompons[0]).
      // That assignment reads this field, so componNumero has to be created first.
      this.componNumero.Name = "Numero";
      this.componNumero.SourceName = "Numero";
      this.componNumero.Container = this.componBrabevexFrm;
      this.componNumero.LabelControl = this.lblNumero;
      // LabelControl and EKControl attach the component to the lblNumero caption and the cpoNumero
      // input. The same lbl/cpo naming pairs the visible fields below, so a control renamed on the
      // form must also be renamed in these assignments.
      this.componNumero.EKControl = this.cpoNumero;
      // CancelEventHandler passes a CancelEventArgs whose Cancel flag lets cpoNumero_Validating
      // reject the entered value. Each edited field below gets its own Validating method built the
      // same way.
      this.componNumero.ValidatingHandler = new CancelEventHandler(this.cpoNumero_Validating);
      // The GotFocus method is registered as a plain EventHandler; its name pairs with the
      // Validating one, following the cpoX_Event pattern used for every edited field.
      this.componNumero.GotFocusHandler = new EventHandler(this.cpoNumero_GotFocus);
      this.componNumero.Required = true;
      // Required is true while Enabled is false. The number must be present, but its control
      // starts disabled, so the value does not come from typing into it.
      this.componNumero.Enabled = false;
      // ClientProviders is filled from slot 0 upward; fields with several client providers use
      // consecutive slots, and Unidade uses six. In these client descriptions the second and third
      // arguments name Brabevex and Brabevex.Primitive, and the fourth names the primitive, here
      // BrabevexNatural. The fifth string is passed through as written.
      this.componNumero.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural", "v,8","");

      // ==============================================================================
	   // COMPONENT: componResponsavelRegistro
	   this.componResponsavelRegistro = new BrabevexUserObject();
      // Hidden user object with no label, edit control or client provider. It is tied to a server
      // entity only, so its value cannot be entered on this form.
      this.componResponsavelRegistro.Name = "ResponsavelRegistro";
      this.componResponsavelRegistro.SourceName = "ResponsavelRegistro";
      this.componResponsavelRegistro.Container = this.componBrabevexFrm;
      this.componResponsavelRegistro.Required = false;
      this.componResponsavelRegistro.Visible = false;
      // The same e-SGE Responsavel entity also backs Atendente, ResponsavelAnalise and
      // Correspondente. A change to that entity reference affects all four fields.
      this.componResponsavelRegistro.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");

      // ==============================================================================
	   // COMPONENT: componDataRegistro
	   this.componDataRegistro = new BrabevexDate();
      // Date of the record. Like Numero and HoraRegistro, it is Required but starts disabled.
      this.componDataRegistro.Name = "DataRegistro";
      this.componDataRegistro.SourceName = "DataRegistro";
      this.componDataRegistro.Container = this.componBrabevexFrm;
      this.componDataRegistro.LabelControl = this.lblDataRegistro;
      this.componDataRegistro.EKControl = this.cpoDataRegistro;
      this.componDataRegistro.ValidatingHandler = new CancelEventHandler(this.cpoDataRegistro_Validating);
      this.componDataRegistro.GotFocusHandler = new EventHandler(this.cpoDataRegistro_GotFocus);
      this.componDataRegistro.Required = true;
      this.componDataRegistro.Enabled = false;
      // Date fields in this method use the BrabevexDate primitive with an empty fifth argument;
      // the grid date columns are set up the same way.
      this.componDataRegistro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

      // ==============================================================================
	   // COMPONENT: componHoraRegistro
	   this.componHoraRegistro = new BrabevexNum();
      // The component class is the numeric BrabevexNum, while its client primitive is
      // BrabevexTime. Every time value in this method, in the grids and the form alike, combines a
      // numeric component with BrabevexTime.
      this.componHoraRegistro.Name = "HoraRegistro";
      this.componHoraRegistro.SourceName = "HoraRegistro";
      this.componHoraRegistro.Container = this.componBrabevexFrm;
      this.componHoraRegistro.LabelControl = this.lblHoraRegistro;
      this.componHoraRegistro.EKControl = this.cpoHoraRegistro;
      this.componHoraRegistro.ValidatingHandler = new CancelEventHandler(this.cpoHoraRegistro_Validating);
      this.componHoraRegistro.GotFocusHandler = new EventHandler(this.cpoHoraRegistro_GotFocus);
      this.componHoraRegistro.Required = true;
      // Numero, DataRegistro and HoraRegistro form a trio that is Required and Enabled = false,
      // all with label, edit control and focus handlers still wired.
      this.componHoraRegistro.Enabled = false;
      this.componHoraRegistro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");

      // ==============================================================================
	   // COMPONENT: componAtendente
	   this.componAtendente = new BrabevexUserObject();
      // User object with the full lookup set: a search button, a PF label, and client, server,
      // search and expand providers. It starts disabled and is optional.
      this.componAtendente.Name = "Atendente";
      this.componAtendente.SourceName = "Atendente";
      this.componAtendente.Container = this.componBrabevexFrm;
      this.componAtendente.LabelControl = this.lblAtendente;
      this.componAtendente.EKControl = this.cpoAtendente;
      this.componAtendente.ValidatingHandler = new CancelEventHandler(this.cpoAtendente_Validating);
      this.componAtendente.GotFocusHandler = new EventHandler(this.cpoAtendente_GotFocus);
      // SearchControl hands btnAtendente to the component as its search button.
      this.componAtendente.SearchControl = this.btnAtendente;
      // The PF label gets its own control (lblAtendentePF), separate from the caption held in
      // LabelControl.
      this.componAtendente.PFControl = this.lblAtendentePF;
      this.componAtendente.Required = false;
      this.componAtendente.Enabled = false;
      // Client primitive BrabevexString with its own fifth argument. The same provider shape
      // appears on ResponsavelAnalise and Correspondente, which share the Responsavel server
      // entity.
      this.componAtendente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
      // The server entity matches the hidden ResponsavelRegistro field.
      this.componAtendente.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
      // SearchProvider and ExpandProvider both point to FrmResponsavel and differ only in their
      // fourth argument: SelResponsavel for searching, FrmResponsavel for expanding. Both carry
      // the caption "Atendente" as the seventh argument.
      this.componAtendente.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Atendente");
      // Every lookup pair in this method follows this pattern: same form name, same sixth
      // argument, same caption, with a Sel-prefixed fourth argument for search and the plain form
      // name for expand.
      this.componAtendente.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Atendente");

      // ==============================================================================
	   // COMPONENT: componCorretor
	   this.componCorretor = new BrabevexUserObject();
      // The Corretor field's client providers and server entity are repeated by the Corretor
      // columns of both scheduling grids. Changing them here without changing the columns leaves
      // the form and the grids describing the field differently.
      this.componCorretor.Name = "Corretor";
      this.componCorretor.SourceName = "Corretor";
      this.componCorretor.Container = this.componBrabevexFrm;
      this.componCorretor.LabelControl = this.lblCorretor;
      this.componCorretor.EKControl = this.cpoCorretor;
      this.componCorretor.ValidatingHandler = new CancelEventHandler(this.cpoCorretor_Validating);
      this.componCorretor.GotFocusHandler = new EventHandler(this.cpoCorretor_GotFocus);
      this.componCorretor.SearchControl = this.btnCorretor;
      this.componCorretor.PFControl = this.lblCorretorPF;
      this.componCorretor.Required = false;
      this.componCorretor.Enabled = false;
      // Two client providers in slots 0 and 1, both BrabevexWord with different fifth arguments.
      this.componCorretor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componCorretor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,15","");
      // AgenteComercial from e-SGE is the server entity for this field and for both Corretor grid
      // columns.
      this.componCorretor.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");
      // Search and expand go through FrmAgenteComercial with the caption "Corretor".
      this.componCorretor.SearchProvider = new BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","SelAgenteComercial","","frm:495","Corretor");
      this.componCorretor.ExpandProvider = new BrabevexProviderInfo("","FrmAgenteComercial","PelsaZa.SGE.Fronteira","FrmAgenteComercial","","frm:495","Corretor");

      // ==============================================================================
	   // COMPONENT: componVinculoAcompanhante
	   this.componVinculoAcompanhante = new BrabevexAppObject();
      // BrabevexAppObject rather than BrabevexUserObject. No BrabevexAppObject in this method gets
      // a SearchControl, SearchProvider or ExpandProvider; it only has a client primitive and a
      // server entity.
      this.componVinculoAcompanhante.Name = "VinculoAcompanhante";
      this.componVinculoAcompanhante.SourceName = "VinculoAcompanhante";
      this.componVinculoAcompanhante.Container = this.componBrabevexFrm;
      this.componVinculoAcompanhante.LabelControl = this.lblVinculoAcompanhante;
      this.componVinculoAcompanhante.EKControl = this.cpoVinculoAcompanhante;
      this.componVinculoAcompanhante.ValidatingHandler = new CancelEventHandler(this.cpoVinculoAcompanhante_Validating);
      this.componVinculoAcompanhante.GotFocusHandler = new EventHandler(this.cpoVinculoAcompanhante_GotFocus);
      this.componVinculoAcompanhante.Required = false;
      this.componVinculoAcompanhante.Enabled = false;
      // Client primitive BrabevexNatural, the same primitive Numero uses, with a different fifth
      // argument.
      this.componVinculoAcompanhante.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural", "v,4","");
      // The server entity comes from the e-FunilVendas library, unlike the e-SGE entities used by
      // the user objects above.
      this.componVinculoAcompanhante.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","VinculoAcompanhanteVenda","","");

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosRetornosAnaliseAutoId
	   this.componDgAgendamentosRetornosAnalise = new BrabevexGrid();
	   // The grid object was created on the line just above, before its columns. Each of the eight
	   // columns below stores componDgAgendamentosRetornosAnalise as its Container, so the grid
	   // must exist first or the columns would hold null. The grid's own properties are set only
	   // after the last column.
	   this.componDgAgendamentosRetornosAnaliseAutoId = new BrabevexAutoNumColumn();
      // Grid columns set Label directly as text, instead of linking a LabelControl as the form
      // fields do.
      this.componDgAgendamentosRetornosAnaliseAutoId.Name = "AutoId";
      this.componDgAgendamentosRetornosAnaliseAutoId.SourceName = "AutoId";
      this.componDgAgendamentosRetornosAnaliseAutoId.Container = this.componDgAgendamentosRetornosAnalise;
      this.componDgAgendamentosRetornosAnaliseAutoId.Label = "AutoId";
      this.componDgAgendamentosRetornosAnaliseAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
      // DataLength follows the column kind in the three grids: 9 for AutoId and object columns, 10
      // for dates, 8 for times, 1 for booleans, and 2 for TipoAgendamento.
      this.componDgAgendamentosRetornosAnaliseAutoId.DataLength = 9;
      // PfLength 0 appears only on the hidden AutoId columns; every other column here has a
      // positive PfLength.
      this.componDgAgendamentosRetornosAnaliseAutoId.PfLength = 0;
      this.componDgAgendamentosRetornosAnaliseAutoId.PfType = 0;
      this.componDgAgendamentosRetornosAnaliseAutoId.Required = true;
      // The key column is Required but hidden, like the form's componAutoId.
      this.componDgAgendamentosRetornosAnaliseAutoId.Visible = false;

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosRetornosAnaliseDataAgendamento
	   this.componDgAgendamentosRetornosAnaliseDataAgendamento = new BrabevexDateColumn();
      // Visible column for the scheduled date, built with BrabevexDateColumn.
      this.componDgAgendamentosRetornosAnaliseDataAgendamento.Name = "DataAgendamento";
      this.componDgAgendamentosRetornosAnaliseDataAgendamento.SourceName = "DataAgendamento";
      this.componDgAgendamentosRetornosAnaliseDataAgendamento.Container = this.componDgAgendamentosRetornosAnalise;
      this.componDgAgendamentosRetornosAnaliseDataAgendamento.Label = "Data do Agendamento";
      this.componDgAgendamentosRetornosAnaliseDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgAgendamentosRetornosAnaliseDataAgendamento.DataLength = 10;
      // The visible PfLength values in this grid are 19 for date and time, 22 and 17 for the two
      // booleans, and 50 for Corretor.
      this.componDgAgendamentosRetornosAnaliseDataAgendamento.PfLength = 19;
      this.componDgAgendamentosRetornosAnaliseDataAgendamento.PfType = 0;
      this.componDgAgendamentosRetornosAnaliseDataAgendamento.Required = true;
      // A column takes a client primitive through ClientProviders in the same way as a form field.
      this.componDgAgendamentosRetornosAnaliseDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosRetornosAnaliseHoraAgendamento
	   this.componDgAgendamentosRetornosAnaliseHoraAgendamento = new BrabevexNumColumn();
      // The time column uses BrabevexNumColumn with a BrabevexTime primitive, mirroring
      // HoraRegistro on the form.
      this.componDgAgendamentosRetornosAnaliseHoraAgendamento.Name = "HoraAgendamento";
      this.componDgAgendamentosRetornosAnaliseHoraAgendamento.SourceName = "HoraAgendamento";
      this.componDgAgendamentosRetornosAnaliseHoraAgendamento.Container = this.componDgAgendamentosRetornosAnalise;
      this.componDgAgendamentosRetornosAnaliseHoraAgendamento.Label = "Hora de Agendamento";
      this.componDgAgendamentosRetornosAnaliseHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgAgendamentosRetornosAnaliseHoraAgendamento.DataLength = 8;
      this.componDgAgendamentosRetornosAnaliseHoraAgendamento.PfLength = 19;
      this.componDgAgendamentosRetornosAnaliseHoraAgendamento.PfType = 0;
      this.componDgAgendamentosRetornosAnaliseHoraAgendamento.Required = true;
      // Same BrabevexTime provider as the form's time fields, so a change to time handling should
      // touch both places.
      this.componDgAgendamentosRetornosAnaliseHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosRetornosAnaliseAgendamentoConfirmado
	   this.componDgAgendamentosRetornosAnaliseAgendamentoConfirmado = new BrabevexBooleanColumn();
      // Boolean column; neither boolean column in either scheduling grid is given a client
      // provider.
      this.componDgAgendamentosRetornosAnaliseAgendamentoConfirmado.Name = "AgendamentoConfirmado";
      this.componDgAgendamentosRetornosAnaliseAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
      this.componDgAgendamentosRetornosAnaliseAgendamentoConfirmado.Container = this.componDgAgendamentosRetornosAnalise;
      this.componDgAgendamentosRetornosAnaliseAgendamentoConfirmado.Label = "Agendamento Confirmado";
      // Both boolean columns are centre-aligned, while date, time and object columns are
      // left-aligned and AutoId is right-aligned.
      this.componDgAgendamentosRetornosAnaliseAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      this.componDgAgendamentosRetornosAnaliseAgendamentoConfirmado.DataLength = 1;
      this.componDgAgendamentosRetornosAnaliseAgendamentoConfirmado.PfLength = 22;
      this.componDgAgendamentosRetornosAnaliseAgendamentoConfirmado.PfType = 0;
      // Required with DataLength 1, so a row is expected to carry a value for this flag.
      this.componDgAgendamentosRetornosAnaliseAgendamentoConfirmado.Required = true;

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosRetornosAnaliseVisitaConfirmada
	   this.componDgAgendamentosRetornosAnaliseVisitaConfirmada = new BrabevexBooleanColumn();
      // Second boolean column, configured like AgendamentoConfirmado except for its name, label
      // and PfLength.
      this.componDgAgendamentosRetornosAnaliseVisitaConfirmada.Name = "VisitaConfirmada";
      this.componDgAgendamentosRetornosAnaliseVisitaConfirmada.SourceName = "VisitaConfirmada";
      this.componDgAgendamentosRetornosAnaliseVisitaConfirmada.Container = this.componDgAgendamentosRetornosAnalise;
      this.componDgAgendamentosRetornosAnaliseVisitaConfirmada.Label = "Visita Confirmada";
      this.componDgAgendamentosRetornosAnaliseVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      this.componDgAgendamentosRetornosAnaliseVisitaConfirmada.DataLength = 1;
      // PfLength 17 here against 22 for AgendamentoConfirmado; the labels differ in length in the
      // same direction.
      this.componDgAgendamentosRetornosAnaliseVisitaConfirmada.PfLength = 17;
      this.componDgAgendamentosRetornosAnaliseVisitaConfirmada.PfType = 0;
      this.componDgAgendamentosRetornosAnaliseVisitaConfirmada.Required = true;

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosRetornosAnaliseCorretor
	   this.componDgAgendamentosRetornosAnaliseCorretor = new BrabevexUserObjectColumn();
      // The only optional column in this grid; every other column is Required.
      this.componDgAgendamentosRetornosAnaliseCorretor.Name = "Corretor";
      this.componDgAgendamentosRetornosAnaliseCorretor.SourceName = "Corretor";
      this.componDgAgendamentosRetornosAnaliseCorretor.Container = this.componDgAgendamentosRetornosAnalise;
      this.componDgAgendamentosRetornosAnaliseCorretor.Label = "Corretor";
      this.componDgAgendamentosRetornosAnaliseCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgAgendamentosRetornosAnaliseCorretor.DataLength = 9;
      this.componDgAgendamentosRetornosAnaliseCorretor.PfLength = 50;
      // PfType 1 appears only on the visible user-object columns (this one, its twin in the visits
      // grid, and PessoaProponente). Hidden object columns keep 0.
      this.componDgAgendamentosRetornosAnaliseCorretor.PfType = 1;
      this.componDgAgendamentosRetornosAnaliseCorretor.Required = false;
      // Slots 0 and 1 repeat the form's Corretor client providers exactly.
      this.componDgAgendamentosRetornosAnaliseCorretor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componDgAgendamentosRetornosAnaliseCorretor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,15","");
      this.componDgAgendamentosRetornosAnaliseCorretor.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosRetornosAnaliseFunilVenda
	   this.componDgAgendamentosRetornosAnaliseFunilVenda = new BrabevexUserObjectColumn();
      // Hidden, required object column. The expand filters of this grid compare the field named
      // FunilVenda.
      this.componDgAgendamentosRetornosAnaliseFunilVenda.Name = "FunilVenda";
      this.componDgAgendamentosRetornosAnaliseFunilVenda.SourceName = "FunilVenda";
      this.componDgAgendamentosRetornosAnaliseFunilVenda.Container = this.componDgAgendamentosRetornosAnalise;
      this.componDgAgendamentosRetornosAnaliseFunilVenda.Label = "Funil Venda";
      this.componDgAgendamentosRetornosAnaliseFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgAgendamentosRetornosAnaliseFunilVenda.DataLength = 9;
      this.componDgAgendamentosRetornosAnaliseFunilVenda.PfLength = 19;
      this.componDgAgendamentosRetornosAnaliseFunilVenda.PfType = 0;
      this.componDgAgendamentosRetornosAnaliseFunilVenda.Required = true;
      this.componDgAgendamentosRetornosAnaliseFunilVenda.Visible = false;
      // FunilVendaEmpreendimento is the same entity the form registers through SetComplInfo in the
      // closing block.
      this.componDgAgendamentosRetornosAnaliseFunilVenda.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FunilVendaEmpreendimento","","");

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosRetornosAnaliseTipoAgendamento
	   this.componDgAgendamentosRetornosAnaliseTipoAgendamento = new BrabevexAppObjectColumn();
      // Hidden, required enumeration column. The grid's third expand filter compares this field
      // against a literal.
      this.componDgAgendamentosRetornosAnaliseTipoAgendamento.Name = "TipoAgendamento";
      this.componDgAgendamentosRetornosAnaliseTipoAgendamento.SourceName = "TipoAgendamento";
      this.componDgAgendamentosRetornosAnaliseTipoAgendamento.Container = this.componDgAgendamentosRetornosAnalise;
      this.componDgAgendamentosRetornosAnaliseTipoAgendamento.Label = "Tipo Agendamento";
      this.componDgAgendamentosRetornosAnaliseTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      // DataLength 2 matches the two-character literals the two grids use in their TipoAgendamento
      // filters.
      this.componDgAgendamentosRetornosAnaliseTipoAgendamento.DataLength = 2;
      this.componDgAgendamentosRetornosAnaliseTipoAgendamento.PfLength = 23;
      this.componDgAgendamentosRetornosAnaliseTipoAgendamento.PfType = 0;
      this.componDgAgendamentosRetornosAnaliseTipoAgendamento.Required = true;
      this.componDgAgendamentosRetornosAnaliseTipoAgendamento.Visible = false;
      // The server source is e-Enumeracoes rather than an entity library; ResultadoAnalise and
      // NivelNegociacao use the same source.
      this.componDgAgendamentosRetornosAnaliseTipoAgendamento.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","TipoAgendamentoVendaAtendimento","","");

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosRetornosAnalise
      this.componDgAgendamentosRetornosAnalise.Name = "AgendamentosRetornosAnalise";
      // ObjectName repeats Name, while SourceName below names the shared source, so a grid is
      // identified by Name and ObjectName, not by its data source.
      this.componDgAgendamentosRetornosAnalise.ObjectName = "AgendamentosRetornosAnalise";
      // Both scheduling grids read "AgendamentosFunil". They are told apart by Name, ObjectName
      // and the TipoAgendamento literal in their expand filters.
      this.componDgAgendamentosRetornosAnalise.SourceName = "AgendamentosFunil";
      // The grid is itself a child of the form component, just as its columns are children of the
      // grid.
      this.componDgAgendamentosRetornosAnalise.Container = this.componBrabevexFrm;
      this.componDgAgendamentosRetornosAnalise.LabelControl = this.lblAgendamentosRetornosAnalise;
      // GridControl links the on-screen dgAgendamentosRetornosAnalise control; LabelControl above
      // links its caption.
      this.componDgAgendamentosRetornosAnalise.GridControl = this.dgAgendamentosRetornosAnalise;
      // ListGrid is the type chosen for all three grids in this method.
      this.componDgAgendamentosRetornosAnalise.GridType = BrabevexGrid.GRID_TYPE.ListGrid;
      // Expanding a row opens FrmAgendamentoVendaAtendimento with the caption "Retornos Análise".
      // The visits grid opens the same form with a different caption.
      this.componDgAgendamentosRetornosAnalise.ExpandProvider = new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmAgendamentoVendaAtendimento","","frm:5147","Retornos Análise");
      // Slots 0 and 1 both define an equality filter on FunilVenda with no connector and an
      // ObjectValue type. They pass null as the value, whereas slot 2 carries a literal.
      this.componDgAgendamentosRetornosAnalise.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.ObjectValue,null);
      this.componDgAgendamentosRetornosAnalise.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.ObjectValue,null);
      // Slot 2 joins with AND and compares TipoAgendamento to the Application value "RA". This
      // literal is what separates this grid's expansion from the visits grid, which uses "VS" over
      // the same source.
      this.componDgAgendamentosRetornosAnalise.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento","AND","=",BrabevexFilterDef.VALUE_TYPE.Application,"RA");
      // This grid registers New, Edit and Delete handlers. The visits grid disables those actions
      // and registers none of them.
      this.componDgAgendamentosRetornosAnalise.NewHandler = new EventHandler(this.dgAgendamentosRetornosAnalise_New_Click);
      this.componDgAgendamentosRetornosAnalise.EditHandler = new EventHandler(this.dgAgendamentosRetornosAnalise_Edit_Click);
      this.componDgAgendamentosRetornosAnalise.DeleteHandler = new EventHandler(this.dgAgendamentosRetornosAnalise_Delete_Click);
      // Expand and Undo are registered on both scheduling grids and on the proponents grid.
      this.componDgAgendamentosRetornosAnalise.ExpandHandler = new EventHandler(this.dgAgendamentosRetornosAnalise_Expand_Click);
      // Undo handler for changes made in this grid.
      this.componDgAgendamentosRetornosAnalise.UndoHandler = new EventHandler(this.dgAgendamentosRetornosAnalise_Undo_Click);
      // MountColumns, Fill and MountRow use grid-specific delegate types, unlike the plain
      // EventHandler used for the button actions.
      this.componDgAgendamentosRetornosAnalise.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgAgendamentosRetornosAnalise_MountColumns);
      // Fill handler for this grid, built with BrabevexGridFillHandler.
      this.componDgAgendamentosRetornosAnalise.FillHandler = new BrabevexGridFillHandler(this.dgAgendamentosRetornosAnalise_Fill);
      // MountRow is the last handler set for this grid; the visits grid follows the same order.
      this.componDgAgendamentosRetornosAnalise.MountRowHandler = new BrabevexGridMountRowHandler(this.dgAgendamentosRetornosAnalise_MountRow);

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosVisitasAutoId
	   this.componDgAgendamentosVisitas = new BrabevexGrid();
	   // Second grid, also created on the line above its first column for the same reason. Its
	   // eight columns repeat the retornos grid column by column, with identical names, labels,
	   // lengths, alignment and providers.
	   this.componDgAgendamentosVisitasAutoId = new BrabevexAutoNumColumn();
      this.componDgAgendamentosVisitasAutoId.Name = "AutoId";
      this.componDgAgendamentosVisitasAutoId.SourceName = "AutoId";
      this.componDgAgendamentosVisitasAutoId.Container = this.componDgAgendamentosVisitas;
      this.componDgAgendamentosVisitasAutoId.Label = "AutoId";
      this.componDgAgendamentosVisitasAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
      // Same DataLength and hidden key setup as the retornos AutoId column.
      this.componDgAgendamentosVisitasAutoId.DataLength = 9;
      this.componDgAgendamentosVisitasAutoId.PfLength = 0;
      this.componDgAgendamentosVisitasAutoId.PfType = 0;
      this.componDgAgendamentosVisitasAutoId.Required = true;
      this.componDgAgendamentosVisitasAutoId.Visible = false;

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosVisitasDataAgendamento
	   this.componDgAgendamentosVisitasDataAgendamento = new BrabevexDateColumn();
      this.componDgAgendamentosVisitasDataAgendamento.Name = "DataAgendamento";
      this.componDgAgendamentosVisitasDataAgendamento.SourceName = "DataAgendamento";
      this.componDgAgendamentosVisitasDataAgendamento.Container = this.componDgAgendamentosVisitas;
      this.componDgAgendamentosVisitasDataAgendamento.Label = "Data do Agendamento";
      this.componDgAgendamentosVisitasDataAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgAgendamentosVisitasDataAgendamento.DataLength = 10;
      // PfLength values in this grid match those of the retornos grid one for one.
      this.componDgAgendamentosVisitasDataAgendamento.PfLength = 19;
      this.componDgAgendamentosVisitasDataAgendamento.PfType = 0;
      this.componDgAgendamentosVisitasDataAgendamento.Required = true;
      this.componDgAgendamentosVisitasDataAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosVisitasHoraAgendamento
	   this.componDgAgendamentosVisitasHoraAgendamento = new BrabevexNumColumn();
      this.componDgAgendamentosVisitasHoraAgendamento.Name = "HoraAgendamento";
      this.componDgAgendamentosVisitasHoraAgendamento.SourceName = "HoraAgendamento";
      this.componDgAgendamentosVisitasHoraAgendamento.Container = this.componDgAgendamentosVisitas;
      this.componDgAgendamentosVisitasHoraAgendamento.Label = "Hora de Agendamento";
      this.componDgAgendamentosVisitasHoraAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      // Time column built as a numeric column with a BrabevexTime primitive, as in the other grid.
      this.componDgAgendamentosVisitasHoraAgendamento.DataLength = 8;
      this.componDgAgendamentosVisitasHoraAgendamento.PfLength = 19;
      this.componDgAgendamentosVisitasHoraAgendamento.PfType = 0;
      this.componDgAgendamentosVisitasHoraAgendamento.Required = true;
      this.componDgAgendamentosVisitasHoraAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosVisitasAgendamentoConfirmado
	   this.componDgAgendamentosVisitasAgendamentoConfirmado = new BrabevexBooleanColumn();
      this.componDgAgendamentosVisitasAgendamentoConfirmado.Name = "AgendamentoConfirmado";
      this.componDgAgendamentosVisitasAgendamentoConfirmado.SourceName = "AgendamentoConfirmado";
      this.componDgAgendamentosVisitasAgendamentoConfirmado.Container = this.componDgAgendamentosVisitas;
      this.componDgAgendamentosVisitasAgendamentoConfirmado.Label = "Agendamento Confirmado";
      this.componDgAgendamentosVisitasAgendamentoConfirmado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      this.componDgAgendamentosVisitasAgendamentoConfirmado.DataLength = 1;
      // Boolean columns here have no client provider, matching the retornos grid.
      this.componDgAgendamentosVisitasAgendamentoConfirmado.PfLength = 22;
      this.componDgAgendamentosVisitasAgendamentoConfirmado.PfType = 0;
      this.componDgAgendamentosVisitasAgendamentoConfirmado.Required = true;

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosVisitasVisitaConfirmada
	   this.componDgAgendamentosVisitasVisitaConfirmada = new BrabevexBooleanColumn();
      this.componDgAgendamentosVisitasVisitaConfirmada.Name = "VisitaConfirmada";
      this.componDgAgendamentosVisitasVisitaConfirmada.SourceName = "VisitaConfirmada";
      this.componDgAgendamentosVisitasVisitaConfirmada.Container = this.componDgAgendamentosVisitas;
      this.componDgAgendamentosVisitasVisitaConfirmada.Label = "Visita Confirmada";
      this.componDgAgendamentosVisitasVisitaConfirmada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Center;
      this.componDgAgendamentosVisitasVisitaConfirmada.DataLength = 1;
      // VisitaConfirmada column with the same PfLength 17 and Required flag as its twin.
      this.componDgAgendamentosVisitasVisitaConfirmada.PfLength = 17;
      this.componDgAgendamentosVisitasVisitaConfirmada.PfType = 0;
      this.componDgAgendamentosVisitasVisitaConfirmada.Required = true;

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosVisitasCorretor
	   this.componDgAgendamentosVisitasCorretor = new BrabevexUserObjectColumn();
      this.componDgAgendamentosVisitasCorretor.Name = "Corretor";
      this.componDgAgendamentosVisitasCorretor.SourceName = "Corretor";
      this.componDgAgendamentosVisitasCorretor.Container = this.componDgAgendamentosVisitas;
      this.componDgAgendamentosVisitasCorretor.Label = "Corretor";
      this.componDgAgendamentosVisitasCorretor.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgAgendamentosVisitasCorretor.DataLength = 9;
      // Corretor column with PfLength 50 and PfType 1, the only visible object column in this
      // grid.
      this.componDgAgendamentosVisitasCorretor.PfLength = 50;
      this.componDgAgendamentosVisitasCorretor.PfType = 1;
      this.componDgAgendamentosVisitasCorretor.Required = false;
      // The same two BrabevexWord client providers as the form's Corretor field.
      this.componDgAgendamentosVisitasCorretor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componDgAgendamentosVisitasCorretor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,15","");
      this.componDgAgendamentosVisitasCorretor.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosVisitasFunilVenda
	   this.componDgAgendamentosVisitasFunilVenda = new BrabevexUserObjectColumn();
      this.componDgAgendamentosVisitasFunilVenda.Name = "FunilVenda";
      this.componDgAgendamentosVisitasFunilVenda.SourceName = "FunilVenda";
      this.componDgAgendamentosVisitasFunilVenda.Container = this.componDgAgendamentosVisitas;
      this.componDgAgendamentosVisitasFunilVenda.Label = "Funil Venda";
      this.componDgAgendamentosVisitasFunilVenda.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      // Hidden FunilVenda column; it is the field compared by this grid's first two expand
      // filters.
      this.componDgAgendamentosVisitasFunilVenda.DataLength = 9;
      this.componDgAgendamentosVisitasFunilVenda.PfLength = 19;
      this.componDgAgendamentosVisitasFunilVenda.PfType = 0;
      this.componDgAgendamentosVisitasFunilVenda.Required = true;
      this.componDgAgendamentosVisitasFunilVenda.Visible = false;
      this.componDgAgendamentosVisitasFunilVenda.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FunilVendaEmpreendimento","","");

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosVisitasTipoAgendamento
	   this.componDgAgendamentosVisitasTipoAgendamento = new BrabevexAppObjectColumn();
      this.componDgAgendamentosVisitasTipoAgendamento.Name = "TipoAgendamento";
      this.componDgAgendamentosVisitasTipoAgendamento.SourceName = "TipoAgendamento";
      this.componDgAgendamentosVisitasTipoAgendamento.Container = this.componDgAgendamentosVisitas;
      this.componDgAgendamentosVisitasTipoAgendamento.Label = "Tipo Agendamento";
      this.componDgAgendamentosVisitasTipoAgendamento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      // Hidden TipoAgendamento column with DataLength 2, compared against "VS" in the third expand
      // filter.
      this.componDgAgendamentosVisitasTipoAgendamento.DataLength = 2;
      this.componDgAgendamentosVisitasTipoAgendamento.PfLength = 23;
      this.componDgAgendamentosVisitasTipoAgendamento.PfType = 0;
      this.componDgAgendamentosVisitasTipoAgendamento.Required = true;
      this.componDgAgendamentosVisitasTipoAgendamento.Visible = false;
      // Same enumeration source as the retornos grid's TipoAgendamento column.
      this.componDgAgendamentosVisitasTipoAgendamento.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","TipoAgendamentoVendaAtendimento","","");

      // ==============================================================================
	   // COMPONENT: componDgAgendamentosVisitas
      this.componDgAgendamentosVisitas.Name = "AgendamentosVisitas";
      // ObjectName differs from the retornos grid even though SourceName is the same.
      this.componDgAgendamentosVisitas.ObjectName = "AgendamentosVisitas";
      // The shared source name means both grids draw rows from "AgendamentosFunil".
      this.componDgAgendamentosVisitas.SourceName = "AgendamentosFunil";
      this.componDgAgendamentosVisitas.Container = this.componBrabevexFrm;
      this.componDgAgendamentosVisitas.LabelControl = this.lblAgendamentosVisitas;
      this.componDgAgendamentosVisitas.GridControl = this.dgAgendamentosVisitas;
      this.componDgAgendamentosVisitas.GridType = BrabevexGrid.GRID_TYPE.ListGrid;
      // Expand opens the same FrmAgendamentoVendaAtendimento form as the retornos grid, with the
      // caption "Agendamentos Visitas".
      this.componDgAgendamentosVisitas.ExpandProvider = new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmAgendamentoVendaAtendimento","","frm:5147","Agendamentos Visitas");
      this.componDgAgendamentosVisitas.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.ObjectValue,null);
      this.componDgAgendamentosVisitas.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.ObjectValue,null);
      // The only difference in the filter set between the two scheduling grids is this literal:
      // "VS" here, "RA" there.
      this.componDgAgendamentosVisitas.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento","AND","=",BrabevexFilterDef.VALUE_TYPE.Application,"VS");
      // New, Edit and Delete are all disabled for this grid, and accordingly no New, Edit or
      // Delete handler is registered for it below.
      this.componDgAgendamentosVisitas.DisableNew = true;
      this.componDgAgendamentosVisitas.DisableEdit = true;
      this.componDgAgendamentosVisitas.DisableDelete = true;
      // Expand remains available even with editing disabled, so rows can still be opened in the
      // scheduling form.
      this.componDgAgendamentosVisitas.ExpandHandler = new EventHandler(this.dgAgendamentosVisitas_Expand_Click);
      this.componDgAgendamentosVisitas.UndoHandler = new EventHandler(this.dgAgendamentosVisitas_Undo_Click);
      // Column, fill and row handlers are wired as in the retornos grid, each pointing to a
      // dgAgendamentosVisitas method.
      this.componDgAgendamentosVisitas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgAgendamentosVisitas_MountColumns);
      this.componDgAgendamentosVisitas.FillHandler = new BrabevexGridFillHandler(this.dgAgendamentosVisitas_Fill);
      // MountRow handler for this grid, the last of its settings.
      this.componDgAgendamentosVisitas.MountRowHandler = new BrabevexGridMountRowHandler(this.dgAgendamentosVisitas_MountRow);

      // ==============================================================================
	   // COMPONENT: componMotivoDesistencia
	   this.componMotivoDesistencia = new BrabevexAppObject();
      // Optional enumeration field that stays enabled; like the other app objects, it has no
      // search button.
      this.componMotivoDesistencia.Name = "MotivoDesistencia";
      this.componMotivoDesistencia.SourceName = "MotivoDesistencia";
      this.componMotivoDesistencia.Container = this.componBrabevexFrm;
      this.componMotivoDesistencia.LabelControl = this.lblMotivoDesistencia;
      this.componMotivoDesistencia.EKControl = this.cpoMotivoDesistencia;
      this.componMotivoDesistencia.ValidatingHandler = new CancelEventHandler(this.cpoMotivoDesistencia_Validating);
      this.componMotivoDesistencia.GotFocusHandler = new EventHandler(this.cpoMotivoDesistencia_GotFocus);
      this.componMotivoDesistencia.Required = false;
      // BrabevexNatural primitive with its own fifth argument.
      this.componMotivoDesistencia.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural", "v,2","");
      // Server entity from e-FunilVendas.
      this.componMotivoDesistencia.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MotivoDesistenciaVenda","","");

      // ==============================================================================
	   // COMPONENT: componDataDesistencia
	   this.componDataDesistencia = new BrabevexDate();
      // Hidden optional date with no label, edit control or client provider, so nothing on the
      // form edits it directly.
      this.componDataDesistencia.Name = "DataDesistencia";
      this.componDataDesistencia.SourceName = "DataDesistencia";
      this.componDataDesistencia.Container = this.componBrabevexFrm;
      this.componDataDesistencia.Required = false;
      this.componDataDesistencia.Visible = false;

      // ==============================================================================
	   // COMPONENT: componNome
	   this.componNome = new BrabevexText();
      // Required free-text field; the closing block does not put it in the description line, which
      // holds only componNumero.
      this.componNome.Name = "Nome";
      this.componNome.SourceName = "Nome";
      this.componNome.Container = this.componBrabevexFrm;
      this.componNome.LabelControl = this.lblNome;
      this.componNome.EKControl = this.cpoNome;
      this.componNome.ValidatingHandler = new CancelEventHandler(this.cpoNome_Validating);
      this.componNome.GotFocusHandler = new EventHandler(this.cpoNome_GotFocus);
      this.componNome.Required = true;
      // BrabevexString primitive; its fifth argument begins with an upper-case letter, as do a few
      // others here, and is passed as written.
      this.componNome.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,100","");

      // ==============================================================================
	   // COMPONENT: componEmail
	   this.componEmail = new BrabevexText();
      // Required e-mail field using a dedicated BrabevexEMail primitive instead of BrabevexString.
      this.componEmail.Name = "Email";
      this.componEmail.SourceName = "Email";
      this.componEmail.Container = this.componBrabevexFrm;
      this.componEmail.LabelControl = this.lblEmail;
      this.componEmail.EKControl = this.cpoEmail;
      this.componEmail.ValidatingHandler = new CancelEventHandler(this.cpoEmail_Validating);
      this.componEmail.GotFocusHandler = new EventHandler(this.cpoEmail_GotFocus);
      this.componEmail.Required = true;
      // BrabevexEMail takes empty fifth and sixth arguments.
      this.componEmail.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexEMail","","");

      // ==============================================================================
	   // COMPONENT: componEmailAlternativo
	   this.componEmailAlternativo = new BrabevexText();
      // Same primitive as Email but optional.
      this.componEmailAlternativo.Name = "EmailAlternativo";
      this.componEmailAlternativo.SourceName = "EmailAlternativo";
      this.componEmailAlternativo.Container = this.componBrabevexFrm;
      this.componEmailAlternativo.LabelControl = this.lblEmailAlternativo;
      this.componEmailAlternativo.EKControl = this.cpoEmailAlternativo;
      this.componEmailAlternativo.ValidatingHandler = new CancelEventHandler(this.cpoEmailAlternativo_Validating);
      this.componEmailAlternativo.GotFocusHandler = new EventHandler(this.cpoEmailAlternativo_GotFocus);
      this.componEmailAlternativo.Required = false;
      this.componEmailAlternativo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexEMail","","");

      // ==============================================================================
	   // COMPONENT: componTelefoneCelular
	   this.componTelefoneCelular = new BrabevexText();
      // The four telephone fields are BrabevexText components with identical BrabevexString
      // providers and Required = false. They differ only in names and linked controls.
      this.componTelefoneCelular.Name = "TelefoneCelular";
      this.componTelefoneCelular.SourceName = "TelefoneCelular";
      this.componTelefoneCelular.Container = this.componBrabevexFrm;
      this.componTelefoneCelular.LabelControl = this.lblTelefoneCelular;
      this.componTelefoneCelular.EKControl = this.cpoTelefoneCelular;
      this.componTelefoneCelular.ValidatingHandler = new CancelEventHandler(this.cpoTelefoneCelular_Validating);
      this.componTelefoneCelular.GotFocusHandler = new EventHandler(this.cpoTelefoneCelular_GotFocus);
      this.componTelefoneCelular.Required = false;
      this.componTelefoneCelular.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");

      // ==============================================================================
	   // COMPONENT: componTelefoneCelularAlternativo
	   this.componTelefoneCelularAlternativo = new BrabevexText();
      // Alternative mobile number, configured exactly like TelefoneCelular apart from names and
      // controls.
      this.componTelefoneCelularAlternativo.Name = "TelefoneCelularAlternativo";
      this.componTelefoneCelularAlternativo.SourceName = "TelefoneCelularAlternativo";
      this.componTelefoneCelularAlternativo.Container = this.componBrabevexFrm;
      this.componTelefoneCelularAlternativo.LabelControl = this.lblTelefoneCelularAlternativo;
      this.componTelefoneCelularAlternativo.EKControl = this.cpoTelefoneCelularAlternativo;
      this.componTelefoneCelularAlternativo.ValidatingHandler = new CancelEventHandler(this.cpoTelefoneCelularAlternativo_Validating);
      this.componTelefoneCelularAlternativo.GotFocusHandler = new EventHandler(this.cpoTelefoneCelularAlternativo_GotFocus);
      this.componTelefoneCelularAlternativo.Required = false;
      this.componTelefoneCelularAlternativo.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");

      // ==============================================================================
	   // COMPONENT: componTelefoneComercial
	   this.componTelefoneComercial = new BrabevexText();
      // Business telephone, same configuration as the other telephone fields.
      this.componTelefoneComercial.Name = "TelefoneComercial";
      this.componTelefoneComercial.SourceName = "TelefoneComercial";
      this.componTelefoneComercial.Container = this.componBrabevexFrm;
      this.componTelefoneComercial.LabelControl = this.lblTelefoneComercial;
      this.componTelefoneComercial.EKControl = this.cpoTelefoneComercial;
      this.componTelefoneComercial.ValidatingHandler = new CancelEventHandler(this.cpoTelefoneComercial_Validating);
      this.componTelefoneComercial.GotFocusHandler = new EventHandler(this.cpoTelefoneComercial_GotFocus);
      this.componTelefoneComercial.Required = false;
      this.componTelefoneComercial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");

      // ==============================================================================
	   // COMPONENT: componTelefoneResidencial
	   this.componTelefoneResidencial = new BrabevexText();
      // Home telephone, last of the four identically configured telephone fields.
      this.componTelefoneResidencial.Name = "TelefoneResidencial";
      this.componTelefoneResidencial.SourceName = "TelefoneResidencial";
      this.componTelefoneResidencial.Container = this.componBrabevexFrm;
      this.componTelefoneResidencial.LabelControl = this.lblTelefoneResidencial;
      this.componTelefoneResidencial.EKControl = this.cpoTelefoneResidencial;
      this.componTelefoneResidencial.ValidatingHandler = new CancelEventHandler(this.cpoTelefoneResidencial_Validating);
      this.componTelefoneResidencial.GotFocusHandler = new EventHandler(this.cpoTelefoneResidencial_GotFocus);
      this.componTelefoneResidencial.Required = false;
      this.componTelefoneResidencial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,18","");

      // ==============================================================================
	   // COMPONENT: componUnidade
	   this.componUnidade = new BrabevexUserObject();
      // User object lookup for the unit, using FrmUnidadeEmpreendimento for search and expand.
      this.componUnidade.Name = "Unidade";
      this.componUnidade.SourceName = "Unidade";
      this.componUnidade.Container = this.componBrabevexFrm;
      this.componUnidade.LabelControl = this.lblUnidade;
      this.componUnidade.EKControl = this.cpoUnidade;
      this.componUnidade.ValidatingHandler = new CancelEventHandler(this.cpoUnidade_Validating);
      this.componUnidade.GotFocusHandler = new EventHandler(this.cpoUnidade_GotFocus);
      this.componUnidade.SearchControl = this.btnUnidade;
      this.componUnidade.PFControl = this.lblUnidadePF;
      this.componUnidade.Required = false;
      // Six client providers fill slots 0 through 5, alternating BrabevexWord and BrabevexString.
      // This is the largest set in this method.
      this.componUnidade.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componUnidade.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
      this.componUnidade.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componUnidade.ClientProviders[3] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
      this.componUnidade.ClientProviders[4] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
      this.componUnidade.ClientProviders[5] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      // Server entity UnidadeEmpreendimento from e-SGE.
      this.componUnidade.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","UnidadeEmpreendimento","","");
      // The lookup form lives in the CarteiraClientes.Fronteira namespace, not in SGE.Fronteira as
      // FrmResponsavel and FrmAgenteComercial do.
      this.componUnidade.SearchProvider = new BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","SelUnidadeEmpreendimento","","frm:4421","Unidade");
      this.componUnidade.ExpandProvider = new BrabevexProviderInfo("","FrmUnidadeEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmUnidadeEmpreendimento","","frm:4421","Unidade");

      // ==============================================================================
	   // COMPONENT: componEmpreendimento
	   this.componEmpreendimento = new BrabevexUserObject();
      // Required development lookup with two client providers, search and expand through
      // FrmEmpreendimento.
      this.componEmpreendimento.Name = "Empreendimento";
      this.componEmpreendimento.SourceName = "Empreendimento";
      this.componEmpreendimento.Container = this.componBrabevexFrm;
      this.componEmpreendimento.LabelControl = this.lblEmpreendimento;
      this.componEmpreendimento.EKControl = this.cpoEmpreendimento;
      this.componEmpreendimento.ValidatingHandler = new CancelEventHandler(this.cpoEmpreendimento_Validating);
      this.componEmpreendimento.GotFocusHandler = new EventHandler(this.cpoEmpreendimento_GotFocus);
      this.componEmpreendimento.SearchControl = this.btnEmpreendimento;
      this.componEmpreendimento.PFControl = this.lblEmpreendimentoPF;
      // Required, and unlike most lookups in the analysis area it stays enabled.
      this.componEmpreendimento.Required = true;
      this.componEmpreendimento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componEmpreendimento.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,6","");
      this.componEmpreendimento.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empreendimento","","");
      // Search and expand captions are both "Empreendimento".
      this.componEmpreendimento.SearchProvider = new BrabevexProviderInfo("","FrmEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","SelEmpreendimento","","frm:4403","Empreendimento");
      this.componEmpreendimento.ExpandProvider = new BrabevexProviderInfo("","FrmEmpreendimento","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmEmpreendimento","","frm:4403","Empreendimento");

      // ==============================================================================
	   // COMPONENT: componMidia
	   this.componMidia = new BrabevexAppObject();
      // Required enumeration over the MidiaVenda entity.
      this.componMidia.Name = "Midia";
      this.componMidia.SourceName = "Midia";
      this.componMidia.Container = this.componBrabevexFrm;
      this.componMidia.LabelControl = this.lblMidia;
      this.componMidia.EKControl = this.cpoMidia;
      this.componMidia.ValidatingHandler = new CancelEventHandler(this.cpoMidia_Validating);
      this.componMidia.GotFocusHandler = new EventHandler(this.cpoMidia_GotFocus);
      // Midia is Required while SegundaMidia, bound to the same entity and primitive, is optional.
      this.componMidia.Required = true;
      this.componMidia.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
      this.componMidia.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MidiaVenda","","");

      // ==============================================================================
	   // COMPONENT: componSegundaMidia
	   this.componSegundaMidia = new BrabevexAppObject();
      // Second media choice, sharing the client primitive and server entity with Midia.
      this.componSegundaMidia.Name = "SegundaMidia";
      this.componSegundaMidia.SourceName = "SegundaMidia";
      this.componSegundaMidia.Container = this.componBrabevexFrm;
      this.componSegundaMidia.LabelControl = this.lblSegundaMidia;
      this.componSegundaMidia.EKControl = this.cpoSegundaMidia;
      this.componSegundaMidia.ValidatingHandler = new CancelEventHandler(this.cpoSegundaMidia_Validating);
      this.componSegundaMidia.GotFocusHandler = new EventHandler(this.cpoSegundaMidia_GotFocus);
      this.componSegundaMidia.Required = false;
      this.componSegundaMidia.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
      this.componSegundaMidia.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MidiaVenda","","");

      // ==============================================================================
	   // COMPONENT: componCanal
	   this.componCanal = new BrabevexAppObject();
      // Optional channel field that starts disabled.
      this.componCanal.Name = "Canal";
      this.componCanal.SourceName = "Canal";
      this.componCanal.Container = this.componBrabevexFrm;
      this.componCanal.LabelControl = this.lblCanal;
      this.componCanal.EKControl = this.cpoCanal;
      this.componCanal.ValidatingHandler = new CancelEventHandler(this.cpoCanal_Validating);
      this.componCanal.GotFocusHandler = new EventHandler(this.cpoCanal_GotFocus);
      this.componCanal.Required = false;
      this.componCanal.Enabled = false;
      this.componCanal.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,2","");
      // CanalAtendimento comes from e-SGE, unlike the other app objects around it, which use
      // e-FunilVendas.
      this.componCanal.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","CanalAtendimento","","");

      // ==============================================================================
	   // COMPONENT: componMotivacaoAquisicao
	   this.componMotivacaoAquisicao = new BrabevexAppObject();
      // The component is named MotivacaoAquisicao while its server entity is
      // MotivoAquisicaoImovel. The binding name is what SourceName holds, not the entity name.
      this.componMotivacaoAquisicao.Name = "MotivacaoAquisicao";
      this.componMotivacaoAquisicao.SourceName = "MotivacaoAquisicao";
      this.componMotivacaoAquisicao.Container = this.componBrabevexFrm;
      this.componMotivacaoAquisicao.LabelControl = this.lblMotivacaoAquisicao;
      this.componMotivacaoAquisicao.EKControl = this.cpoMotivacaoAquisicao;
      this.componMotivacaoAquisicao.ValidatingHandler = new CancelEventHandler(this.cpoMotivacaoAquisicao_Validating);
      this.componMotivacaoAquisicao.GotFocusHandler = new EventHandler(this.cpoMotivacaoAquisicao_GotFocus);
      this.componMotivacaoAquisicao.Required = false;
      this.componMotivacaoAquisicao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural", "v,4","");
      // Server entity from e-FunilVendas.
      this.componMotivacaoAquisicao.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MotivoAquisicaoImovel","","");

      // ==============================================================================
	   // COMPONENT: componDgGridProponentesAutoId
	   this.componDgGridProponentes = new BrabevexGrid();
	   // Third grid, created on the line above so its three columns can point at it.
	   this.componDgGridProponentesAutoId = new BrabevexAutoNumColumn();
      this.componDgGridProponentesAutoId.Name = "AutoId";
      this.componDgGridProponentesAutoId.SourceName = "AutoId";
      this.componDgGridProponentesAutoId.Container = this.componDgGridProponentes;
      this.componDgGridProponentesAutoId.Label = "AutoId";
      this.componDgGridProponentesAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
      this.componDgGridProponentesAutoId.DataLength = 9;
      this.componDgGridProponentesAutoId.PfLength = 0;
      this.componDgGridProponentesAutoId.PfType = 0;
      this.componDgGridProponentesAutoId.Required = true;
      this.componDgGridProponentesAutoId.Visible = false;

      // ==============================================================================
	   // COMPONENT: componDgGridProponentesFunilVendaProponente
	   this.componDgGridProponentesFunilVendaProponente = new BrabevexUserObjectColumn();
      // Hidden, required link column whose name is the field the proponents grid's expand filters
      // compare.
      this.componDgGridProponentesFunilVendaProponente.Name = "FunilVendaProponente";
      this.componDgGridProponentesFunilVendaProponente.SourceName = "FunilVendaProponente";
      this.componDgGridProponentesFunilVendaProponente.Container = this.componDgGridProponentes;
      this.componDgGridProponentesFunilVendaProponente.Label = "Funil de Venda";
      this.componDgGridProponentesFunilVendaProponente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgGridProponentesFunilVendaProponente.DataLength = 9;
      this.componDgGridProponentesFunilVendaProponente.PfLength = 19;
      this.componDgGridProponentesFunilVendaProponente.PfType = 0;
      this.componDgGridProponentesFunilVendaProponente.Required = true;
      this.componDgGridProponentesFunilVendaProponente.Visible = false;
      // Two client providers on a column (BrabevexWord and BrabevexNatural); the scheduling grids
      // give a second slot only to Corretor.
      this.componDgGridProponentesFunilVendaProponente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componDgGridProponentesFunilVendaProponente.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural", "v,8","");
      this.componDgGridProponentesFunilVendaProponente.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FunilVendaEmpreendimento","","");

      // ==============================================================================
	   // COMPONENT: componDgGridProponentesPessoaProponente
	   this.componDgGridProponentesPessoaProponente = new BrabevexUserObjectColumn();
      // The only visible column in this grid besides nothing else: AutoId and FunilVendaProponente
      // are both hidden.
      this.componDgGridProponentesPessoaProponente.Name = "PessoaProponente";
      this.componDgGridProponentesPessoaProponente.SourceName = "PessoaProponente";
      this.componDgGridProponentesPessoaProponente.Container = this.componDgGridProponentes;
      this.componDgGridProponentesPessoaProponente.Label = "Pessoa";
      this.componDgGridProponentesPessoaProponente.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
      this.componDgGridProponentesPessoaProponente.DataLength = 9;
      // PfLength 100 is the largest in the three grids, with PfType 1, as on the Corretor columns.
      this.componDgGridProponentesPessoaProponente.PfLength = 100;
      this.componDgGridProponentesPessoaProponente.PfType = 1;
      this.componDgGridProponentesPessoaProponente.Required = true;
      // Client primitive BrabevexAutoNum, the only object column in this method that uses it.
      this.componDgGridProponentesPessoaProponente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
      // The person entity comes from e-OfficeManager rather than from SGE.
      this.componDgGridProponentesPessoaProponente.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Pessoa","","");

      // ==============================================================================
	   // COMPONENT: componDgGridProponentes
      this.componDgGridProponentes.Name = "GridProponentes";
      // ObjectName and Name match; SourceName below names the source "ProponentesFunil".
      this.componDgGridProponentes.ObjectName = "GridProponentes";
      // Unlike the scheduling grids, this source is used by one grid only.
      this.componDgGridProponentes.SourceName = "ProponentesFunil";
      this.componDgGridProponentes.Container = this.componBrabevexFrm;
      this.componDgGridProponentes.LabelControl = this.lblGridProponentes;
      this.componDgGridProponentes.GridControl = this.dgGridProponentes;
      this.componDgGridProponentes.GridType = BrabevexGrid.GRID_TYPE.ListGrid;
      // Expand opens FrmProponenteFunilVenda with the caption "Proponentes".
      this.componDgGridProponentes.ExpandProvider = new BrabevexProviderInfo("","FrmProponenteFunilVenda","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmProponenteFunilVenda","","frm:5139","Proponentes");
      // Only two filter slots, both on FunilVendaProponente with an ObjectValue type and a null
      // value. There is no third literal filter, because only this grid reads this source.
      this.componDgGridProponentes.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVendaProponente","","=",BrabevexFilterDef.VALUE_TYPE.ObjectValue,null);
      this.componDgGridProponentes.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVendaProponente","","=",BrabevexFilterDef.VALUE_TYPE.ObjectValue,null);
      // Full New, Edit, Delete, Expand and Undo handler set, as on the retornos grid.
      this.componDgGridProponentes.NewHandler = new EventHandler(this.dgGridProponentes_New_Click);
      this.componDgGridProponentes.EditHandler = new EventHandler(this.dgGridProponentes_Edit_Click);
      this.componDgGridProponentes.DeleteHandler = new EventHandler(this.dgGridProponentes_Delete_Click);
      this.componDgGridProponentes.ExpandHandler = new EventHandler(this.dgGridProponentes_Expand_Click);
      this.componDgGridProponentes.UndoHandler = new EventHandler(this.dgGridProponentes_Undo_Click);
      // Column, fill and row handlers complete the grid's setup.
      this.componDgGridProponentes.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgGridProponentes_MountColumns);
      this.componDgGridProponentes.FillHandler = new BrabevexGridFillHandler(this.dgGridProponentes_Fill);
      this.componDgGridProponentes.MountRowHandler = new BrabevexGridMountRowHandler(this.dgGridProponentes_MountRow);

      // ==============================================================================
	   // COMPONENT: componDataNascimento
	   this.componDataNascimento = new BrabevexDate();
      // Optional date of birth with the BrabevexDate primitive.
      this.componDataNascimento.Name = "DataNascimento";
      this.componDataNascimento.SourceName = "DataNascimento";
      this.componDataNascimento.Container = this.componBrabevexFrm;
      this.componDataNascimento.LabelControl = this.lblDataNascimento;
      this.componDataNascimento.EKControl = this.cpoDataNascimento;
      this.componDataNascimento.ValidatingHandler = new CancelEventHandler(this.cpoDataNascimento_Validating);
      this.componDataNascimento.GotFocusHandler = new EventHandler(this.cpoDataNascimento_GotFocus);
      this.componDataNascimento.Required = false;
      this.componDataNascimento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

      // ==============================================================================
	   // COMPONENT: componSexoProspeccao
	   this.componSexoProspeccao = new BrabevexAppObject();
      // Required enumeration from e-OfficeManager.
      this.componSexoProspeccao.Name = "SexoProspeccao";
      this.componSexoProspeccao.SourceName = "SexoProspeccao";
      this.componSexoProspeccao.Container = this.componBrabevexFrm;
      this.componSexoProspeccao.LabelControl = this.lblSexoProspeccao;
      this.componSexoProspeccao.EKControl = this.cpoSexoProspeccao;
      this.componSexoProspeccao.ValidatingHandler = new CancelEventHandler(this.cpoSexoProspeccao_Validating);
      this.componSexoProspeccao.GotFocusHandler = new EventHandler(this.cpoSexoProspeccao_GotFocus);
      this.componSexoProspeccao.Required = true;
      // The client primitive is BrabevexWord with the same fifth argument EstadoCivil uses.
      this.componSexoProspeccao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
      this.componSexoProspeccao.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Sexo","","");

      // ==============================================================================
	   // COMPONENT: componEnderecoCEP
	   this.componEnderecoCEP = new BrabevexText();
      // The component class is BrabevexText while its client primitive is BrabevexWord.
      this.componEnderecoCEP.Name = "EnderecoCEP";
      this.componEnderecoCEP.SourceName = "EnderecoCEP";
      this.componEnderecoCEP.Container = this.componBrabevexFrm;
      this.componEnderecoCEP.LabelControl = this.lblEnderecoCEP;
      this.componEnderecoCEP.EKControl = this.cpoEnderecoCEP;
      this.componEnderecoCEP.ValidatingHandler = new CancelEventHandler(this.cpoEnderecoCEP_Validating);
      this.componEnderecoCEP.GotFocusHandler = new EventHandler(this.cpoEnderecoCEP_GotFocus);
      this.componEnderecoCEP.Required = false;
      this.componEnderecoCEP.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");

      // ==============================================================================
	   // COMPONENT: componEnderecoLogradouro
	   this.componEnderecoLogradouro = new BrabevexText();
      // The only required address text field; the other address text parts are optional.
      this.componEnderecoLogradouro.Name = "EnderecoLogradouro";
      this.componEnderecoLogradouro.SourceName = "EnderecoLogradouro";
      this.componEnderecoLogradouro.Container = this.componBrabevexFrm;
      this.componEnderecoLogradouro.LabelControl = this.lblEnderecoLogradouro;
      this.componEnderecoLogradouro.EKControl = this.cpoEnderecoLogradouro;
      this.componEnderecoLogradouro.ValidatingHandler = new CancelEventHandler(this.cpoEnderecoLogradouro_Validating);
      this.componEnderecoLogradouro.GotFocusHandler = new EventHandler(this.cpoEnderecoLogradouro_GotFocus);
      this.componEnderecoLogradouro.Required = true;
      this.componEnderecoLogradouro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,255","");

      // ==============================================================================
	   // COMPONENT: componEnderecoNumero
	   this.componEnderecoNumero = new BrabevexNum();
      // Street number as a numeric BrabevexNum with a BrabevexNatural primitive.
      this.componEnderecoNumero.Name = "EnderecoNumero";
      this.componEnderecoNumero.SourceName = "EnderecoNumero";
      this.componEnderecoNumero.Container = this.componBrabevexFrm;
      this.componEnderecoNumero.LabelControl = this.lblEnderecoNumero;
      this.componEnderecoNumero.EKControl = this.cpoEnderecoNumero;
      this.componEnderecoNumero.ValidatingHandler = new CancelEventHandler(this.cpoEnderecoNumero_Validating);
      this.componEnderecoNumero.GotFocusHandler = new EventHandler(this.cpoEnderecoNumero_GotFocus);
      this.componEnderecoNumero.Required = false;
      this.componEnderecoNumero.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural", "v,5","");

      // ==============================================================================
	   // COMPONENT: componEnderecoComplemento
	   this.componEnderecoComplemento = new BrabevexText();
      // Optional complement text.
      this.componEnderecoComplemento.Name = "EnderecoComplemento";
      this.componEnderecoComplemento.SourceName = "EnderecoComplemento";
      this.componEnderecoComplemento.Container = this.componBrabevexFrm;
      this.componEnderecoComplemento.LabelControl = this.lblEnderecoComplemento;
      this.componEnderecoComplemento.EKControl = this.cpoEnderecoComplemento;
      this.componEnderecoComplemento.ValidatingHandler = new CancelEventHandler(this.cpoEnderecoComplemento_Validating);
      this.componEnderecoComplemento.GotFocusHandler = new EventHandler(this.cpoEnderecoComplemento_GotFocus);
      this.componEnderecoComplemento.Required = false;
      this.componEnderecoComplemento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,30","");

      // ==============================================================================
	   // COMPONENT: componEnderecoBairro
	   this.componEnderecoBairro = new BrabevexText();
      // Optional district text.
      this.componEnderecoBairro.Name = "EnderecoBairro";
      this.componEnderecoBairro.SourceName = "EnderecoBairro";
      this.componEnderecoBairro.Container = this.componBrabevexFrm;
      this.componEnderecoBairro.LabelControl = this.lblEnderecoBairro;
      this.componEnderecoBairro.EKControl = this.cpoEnderecoBairro;
      this.componEnderecoBairro.ValidatingHandler = new CancelEventHandler(this.cpoEnderecoBairro_Validating);
      this.componEnderecoBairro.GotFocusHandler = new EventHandler(this.cpoEnderecoBairro_GotFocus);
      this.componEnderecoBairro.Required = false;
      this.componEnderecoBairro.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,65","");

      // ==============================================================================
	   // COMPONENT: componEnderecoMunicipio
	   this.componEnderecoMunicipio = new BrabevexUserObject();
      // Required city lookup with three client providers and an e-OfficeManager Municipio entity.
      this.componEnderecoMunicipio.Name = "EnderecoMunicipio";
      this.componEnderecoMunicipio.SourceName = "EnderecoMunicipio";
      this.componEnderecoMunicipio.Container = this.componBrabevexFrm;
      this.componEnderecoMunicipio.LabelControl = this.lblEnderecoMunicipio;
      this.componEnderecoMunicipio.EKControl = this.cpoEnderecoMunicipio;
      this.componEnderecoMunicipio.ValidatingHandler = new CancelEventHandler(this.cpoEnderecoMunicipio_Validating);
      this.componEnderecoMunicipio.GotFocusHandler = new EventHandler(this.cpoEnderecoMunicipio_GotFocus);
      this.componEnderecoMunicipio.SearchControl = this.btnEnderecoMunicipio;
      this.componEnderecoMunicipio.PFControl = this.lblEnderecoMunicipioPF;
      // Required, whereas EnderecoEstado next to it is optional.
      this.componEnderecoMunicipio.Required = true;
      this.componEnderecoMunicipio.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componEnderecoMunicipio.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
      this.componEnderecoMunicipio.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componEnderecoMunicipio.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
      // Search and expand through FrmMunicipio with the caption "Cidade".
      this.componEnderecoMunicipio.SearchProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Cidade");
      this.componEnderecoMunicipio.ExpandProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Cidade");

      // ==============================================================================
	   // COMPONENT: componEnderecoEstado
	   this.componEnderecoEstado = new BrabevexUserObject();
      // Optional state lookup with two client providers; UFOrgaoEmissor uses the same entity and
      // lookup form.
      this.componEnderecoEstado.Name = "EnderecoEstado";
      this.componEnderecoEstado.SourceName = "EnderecoEstado";
      this.componEnderecoEstado.Container = this.componBrabevexFrm;
      this.componEnderecoEstado.LabelControl = this.lblEnderecoEstado;
      this.componEnderecoEstado.EKControl = this.cpoEnderecoEstado;
      this.componEnderecoEstado.ValidatingHandler = new CancelEventHandler(this.cpoEnderecoEstado_Validating);
      this.componEnderecoEstado.GotFocusHandler = new EventHandler(this.cpoEnderecoEstado_GotFocus);
      this.componEnderecoEstado.SearchControl = this.btnEnderecoEstado;
      this.componEnderecoEstado.PFControl = this.lblEnderecoEstadoPF;
      this.componEnderecoEstado.Required = false;
      this.componEnderecoEstado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componEnderecoEstado.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
      // Estado entity from e-OfficeManager.
      this.componEnderecoEstado.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Estado","","");
      this.componEnderecoEstado.SearchProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","frm:1123","Estado");
      this.componEnderecoEstado.ExpandProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","FrmEstado","","frm:1123","Estado");

      // ==============================================================================
	   // COMPONENT: componCNP
	   this.componCNP = new BrabevexText();
      // Required document field whose client provider comes from t-OfficeManager and its Tipos
      // namespace. It is the only client provider in this method that does not come from Brabevex.
      this.componCNP.Name = "CNP";
      this.componCNP.SourceName = "CNP";
      this.componCNP.Container = this.componBrabevexFrm;
      this.componCNP.LabelControl = this.lblCNP;
      this.componCNP.EKControl = this.cpoCNP;
      this.componCNP.ValidatingHandler = new CancelEventHandler(this.cpoCNP_Validating);
      this.componCNP.GotFocusHandler = new EventHandler(this.cpoCNP_GotFocus);
      this.componCNP.Required = true;
      // BribeNexCPFCNPJNIF is the type name passed as written.
      this.componCNP.ClientProviders[0] = new BrabevexProviderInfo("","t-OfficeManager","PelsaZa.OfficeManager.Tipos","BribeNexCPFCNPJNIF","","");

      // ==============================================================================
	   // COMPONENT: componEstadoCivil
	   this.componEstadoCivil = new BrabevexAppObject();
      // Optional enumeration sharing its client provider shape with SexoProspeccao.
      this.componEstadoCivil.Name = "EstadoCivil";
      this.componEstadoCivil.SourceName = "EstadoCivil";
      this.componEstadoCivil.Container = this.componBrabevexFrm;
      this.componEstadoCivil.LabelControl = this.lblEstadoCivil;
      this.componEstadoCivil.EKControl = this.cpoEstadoCivil;
      this.componEstadoCivil.ValidatingHandler = new CancelEventHandler(this.cpoEstadoCivil_Validating);
      this.componEstadoCivil.GotFocusHandler = new EventHandler(this.cpoEstadoCivil_GotFocus);
      this.componEstadoCivil.Required = false;
      this.componEstadoCivil.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
      this.componEstadoCivil.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","EstadoCivil","","");

      // ==============================================================================
	   // COMPONENT: componNaturalidade
	   this.componNaturalidade = new BrabevexUserObject();
      // Uses the same Municipio entity and FrmMunicipio lookup as EnderecoMunicipio, with the
      // caption "Naturalidade" instead of "Cidade".
      this.componNaturalidade.Name = "Naturalidade";
      this.componNaturalidade.SourceName = "Naturalidade";
      this.componNaturalidade.Container = this.componBrabevexFrm;
      this.componNaturalidade.LabelControl = this.lblNaturalidade;
      this.componNaturalidade.EKControl = this.cpoNaturalidade;
      this.componNaturalidade.ValidatingHandler = new CancelEventHandler(this.cpoNaturalidade_Validating);
      this.componNaturalidade.GotFocusHandler = new EventHandler(this.cpoNaturalidade_GotFocus);
      this.componNaturalidade.SearchControl = this.btnNaturalidade;
      this.componNaturalidade.PFControl = this.lblNaturalidadePF;
      this.componNaturalidade.Required = false;
      this.componNaturalidade.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componNaturalidade.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
      this.componNaturalidade.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componNaturalidade.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
      // Search and expand captions differ from the address city only in text.
      this.componNaturalidade.SearchProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","frm:1125","Naturalidade");
      this.componNaturalidade.ExpandProvider = new BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","FrmMunicipio","","frm:1125","Naturalidade");

      // ==============================================================================
	   // COMPONENT: componPaisOrigem
	   this.componPaisOrigem = new BrabevexUserObject();
      // Optional country lookup with a single client provider.
      this.componPaisOrigem.Name = "PaisOrigem";
      this.componPaisOrigem.SourceName = "PaisOrigem";
      this.componPaisOrigem.Container = this.componBrabevexFrm;
      this.componPaisOrigem.LabelControl = this.lblPaisOrigem;
      this.componPaisOrigem.EKControl = this.cpoPaisOrigem;
      this.componPaisOrigem.ValidatingHandler = new CancelEventHandler(this.cpoPaisOrigem_Validating);
      this.componPaisOrigem.GotFocusHandler = new EventHandler(this.cpoPaisOrigem_GotFocus);
      this.componPaisOrigem.SearchControl = this.btnPaisOrigem;
      this.componPaisOrigem.PFControl = this.lblPaisOrigemPF;
      this.componPaisOrigem.Required = false;
      this.componPaisOrigem.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componPaisOrigem.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Pais","","");
      this.componPaisOrigem.SearchProvider = new BrabevexProviderInfo("","FrmPais","PelsaZa.OfficeManager.Fronteira","SelPais","","frm:1121","País de Origem");
      this.componPaisOrigem.ExpandProvider = new BrabevexProviderInfo("","FrmPais","PelsaZa.OfficeManager.Fronteira","FrmPais","","frm:1121","País de Origem");

      // ==============================================================================
	   // COMPONENT: componCarteiraIdentidade
	   this.componCarteiraIdentidade = new BrabevexText();
      // Optional identity text field.
      this.componCarteiraIdentidade.Name = "CarteiraIdentidade";
      this.componCarteiraIdentidade.SourceName = "CarteiraIdentidade";
      this.componCarteiraIdentidade.Container = this.componBrabevexFrm;
      this.componCarteiraIdentidade.LabelControl = this.lblCarteiraIdentidade;
      this.componCarteiraIdentidade.EKControl = this.cpoCarteiraIdentidade;
      this.componCarteiraIdentidade.ValidatingHandler = new CancelEventHandler(this.cpoCarteiraIdentidade_Validating);
      this.componCarteiraIdentidade.GotFocusHandler = new EventHandler(this.cpoCarteiraIdentidade_GotFocus);
      this.componCarteiraIdentidade.Required = false;
      this.componCarteiraIdentidade.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,50","");

      // ==============================================================================
	   // COMPONENT: componOrgaoEmissor
	   this.componOrgaoEmissor = new BrabevexText();
      // Optional issuing-body text.
      this.componOrgaoEmissor.Name = "OrgaoEmissor";
      this.componOrgaoEmissor.SourceName = "OrgaoEmissor";
      this.componOrgaoEmissor.Container = this.componBrabevexFrm;
      this.componOrgaoEmissor.LabelControl = this.lblOrgaoEmissor;
      this.componOrgaoEmissor.EKControl = this.cpoOrgaoEmissor;
      this.componOrgaoEmissor.ValidatingHandler = new CancelEventHandler(this.cpoOrgaoEmissor_Validating);
      this.componOrgaoEmissor.GotFocusHandler = new EventHandler(this.cpoOrgaoEmissor_GotFocus);
      this.componOrgaoEmissor.Required = false;
      this.componOrgaoEmissor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");

      // ==============================================================================
	   // COMPONENT: componUFOrgaoEmissor
	   this.componUFOrgaoEmissor = new BrabevexUserObject();
      // State lookup for the issuing body, using the same Estado entity and FrmEstado form as
      // EnderecoEstado.
      this.componUFOrgaoEmissor.Name = "UFOrgaoEmissor";
      this.componUFOrgaoEmissor.SourceName = "UFOrgaoEmissor";
      this.componUFOrgaoEmissor.Container = this.componBrabevexFrm;
      this.componUFOrgaoEmissor.LabelControl = this.lblUFOrgaoEmissor;
      this.componUFOrgaoEmissor.EKControl = this.cpoUFOrgaoEmissor;
      this.componUFOrgaoEmissor.ValidatingHandler = new CancelEventHandler(this.cpoUFOrgaoEmissor_Validating);
      this.componUFOrgaoEmissor.GotFocusHandler = new EventHandler(this.cpoUFOrgaoEmissor_GotFocus);
      this.componUFOrgaoEmissor.SearchControl = this.btnUFOrgaoEmissor;
      this.componUFOrgaoEmissor.PFControl = this.lblUFOrgaoEmissorPF;
      this.componUFOrgaoEmissor.Required = false;
      this.componUFOrgaoEmissor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componUFOrgaoEmissor.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
      // Estado entity, shared with EnderecoEstado.
      this.componUFOrgaoEmissor.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Estado","","");
      this.componUFOrgaoEmissor.SearchProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","frm:1123","UF Orgão Emissor");
      this.componUFOrgaoEmissor.ExpandProvider = new BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","FrmEstado","","frm:1123","UF Orgão Emissor");

      // ==============================================================================
	   // COMPONENT: componDataEmissaoDocumento
	   this.componDataEmissaoDocumento = new BrabevexDate();
      // Optional date of the document.
      this.componDataEmissaoDocumento.Name = "DataEmissaoDocumento";
      this.componDataEmissaoDocumento.SourceName = "DataEmissaoDocumento";
      this.componDataEmissaoDocumento.Container = this.componBrabevexFrm;
      this.componDataEmissaoDocumento.LabelControl = this.lblDataEmissaoDocumento;
      this.componDataEmissaoDocumento.EKControl = this.cpoDataEmissaoDocumento;
      this.componDataEmissaoDocumento.ValidatingHandler = new CancelEventHandler(this.cpoDataEmissaoDocumento_Validating);
      this.componDataEmissaoDocumento.GotFocusHandler = new EventHandler(this.cpoDataEmissaoDocumento_GotFocus);
      this.componDataEmissaoDocumento.Required = false;
      this.componDataEmissaoDocumento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

      // ==============================================================================
	   // COMPONENT: componProfissao
	   this.componProfissao = new BrabevexUserObject();
      // Occupation lookup whose search and expand caption is "Atividade Profissional".
      this.componProfissao.Name = "Profissao";
      this.componProfissao.SourceName = "Profissao";
      this.componProfissao.Container = this.componBrabevexFrm;
      this.componProfissao.LabelControl = this.lblProfissao;
      this.componProfissao.EKControl = this.cpoProfissao;
      this.componProfissao.ValidatingHandler = new CancelEventHandler(this.cpoProfissao_Validating);
      this.componProfissao.GotFocusHandler = new EventHandler(this.cpoProfissao_GotFocus);
      this.componProfissao.SearchControl = this.btnProfissao;
      this.componProfissao.PFControl = this.lblProfissaoPF;
      this.componProfissao.Required = false;
      this.componProfissao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componProfissao.ServerProvider = new BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Profissao","","");
      // FrmProfissao serves both search and expand.
      this.componProfissao.SearchProvider = new BrabevexProviderInfo("","FrmProfissao","PelsaZa.OfficeManager.Fronteira","SelProfissao","","frm:1139","Atividade Profissional");
      this.componProfissao.ExpandProvider = new BrabevexProviderInfo("","FrmProfissao","PelsaZa.OfficeManager.Fronteira","FrmProfissao","","frm:1139","Atividade Profissional");

      // ==============================================================================
	   // COMPONENT: componMoradiaAtual
	   this.componMoradiaAtual = new BrabevexAppObject();
      // Optional enumeration from e-FunilVendas.
      this.componMoradiaAtual.Name = "MoradiaAtual";
      this.componMoradiaAtual.SourceName = "MoradiaAtual";
      this.componMoradiaAtual.Container = this.componBrabevexFrm;
      this.componMoradiaAtual.LabelControl = this.lblMoradiaAtual;
      this.componMoradiaAtual.EKControl = this.cpoMoradiaAtual;
      this.componMoradiaAtual.ValidatingHandler = new CancelEventHandler(this.cpoMoradiaAtual_Validating);
      this.componMoradiaAtual.GotFocusHandler = new EventHandler(this.cpoMoradiaAtual_GotFocus);
      this.componMoradiaAtual.Required = false;
      this.componMoradiaAtual.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural", "v,4","");
      this.componMoradiaAtual.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","MoradiaAtualVenda","","");

      // ==============================================================================
	   // COMPONENT: componPossuiOutroImovel
	   this.componPossuiOutroImovel = new BrabevexBoolean();
      // BrabevexBoolean with an edit control but no LabelControl; none of the eight booleans in
      // this method is given one.
      this.componPossuiOutroImovel.Name = "PossuiOutroImovel";
      this.componPossuiOutroImovel.SourceName = "PossuiOutroImovel";
      this.componPossuiOutroImovel.Container = this.componBrabevexFrm;
      this.componPossuiOutroImovel.EKControl = this.cpoPossuiOutroImovel;
      this.componPossuiOutroImovel.ValidatingHandler = new CancelEventHandler(this.cpoPossuiOutroImovel_Validating);
      this.componPossuiOutroImovel.GotFocusHandler = new EventHandler(this.cpoPossuiOutroImovel_GotFocus);
      // Every BrabevexBoolean in this method is marked Required.
      this.componPossuiOutroImovel.Required = true;

      // ==============================================================================
	   // COMPONENT: componRegiaoInteresse
	   this.componRegiaoInteresse = new BrabevexAppObject();
      // Optional enumeration with a BrabevexString primitive.
      this.componRegiaoInteresse.Name = "RegiaoInteresse";
      this.componRegiaoInteresse.SourceName = "RegiaoInteresse";
      this.componRegiaoInteresse.Container = this.componBrabevexFrm;
      this.componRegiaoInteresse.LabelControl = this.lblRegiaoInteresse;
      this.componRegiaoInteresse.EKControl = this.cpoRegiaoInteresse;
      this.componRegiaoInteresse.ValidatingHandler = new CancelEventHandler(this.cpoRegiaoInteresse_Validating);
      this.componRegiaoInteresse.GotFocusHandler = new EventHandler(this.cpoRegiaoInteresse_GotFocus);
      this.componRegiaoInteresse.Required = false;
      this.componRegiaoInteresse.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
      this.componRegiaoInteresse.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","RegiaoInteresseCompra","","");

      // ==============================================================================
	   // COMPONENT: componPossuiOutrosFinanciamentos
	   this.componPossuiOutrosFinanciamentos = new BrabevexBoolean();
      // Boolean with no label control, configured like PossuiOutroImovel.
      this.componPossuiOutrosFinanciamentos.Name = "PossuiOutrosFinanciamentos";
      this.componPossuiOutrosFinanciamentos.SourceName = "PossuiOutrosFinanciamentos";
      this.componPossuiOutrosFinanciamentos.Container = this.componBrabevexFrm;
      this.componPossuiOutrosFinanciamentos.EKControl = this.cpoPossuiOutrosFinanciamentos;
      this.componPossuiOutrosFinanciamentos.ValidatingHandler = new CancelEventHandler(this.cpoPossuiOutrosFinanciamentos_Validating);
      this.componPossuiOutrosFinanciamentos.GotFocusHandler = new EventHandler(this.cpoPossuiOutrosFinanciamentos_GotFocus);
      this.componPossuiOutrosFinanciamentos.Required = true;

      // ==============================================================================
	   // COMPONENT: componPossuiContaBancaria
	   this.componPossuiContaBancaria = new BrabevexBoolean();
      // Third boolean of this group, again required and without a label control.
      this.componPossuiContaBancaria.Name = "PossuiContaBancaria";
      this.componPossuiContaBancaria.SourceName = "PossuiContaBancaria";
      this.componPossuiContaBancaria.Container = this.componBrabevexFrm;
      this.componPossuiContaBancaria.EKControl = this.cpoPossuiContaBancaria;
      this.componPossuiContaBancaria.ValidatingHandler = new CancelEventHandler(this.cpoPossuiContaBancaria_Validating);
      this.componPossuiContaBancaria.GotFocusHandler = new EventHandler(this.cpoPossuiContaBancaria_GotFocus);
      this.componPossuiContaBancaria.Required = true;

      // ==============================================================================
	   // COMPONENT: componQuantidadeProponentes
	   this.componQuantidadeProponentes = new BrabevexNum();
      // Count field; nothing in this method ties its value to the rows of the proponents grid.
      this.componQuantidadeProponentes.Name = "QuantidadeProponentes";
      this.componQuantidadeProponentes.SourceName = "QuantidadeProponentes";
      this.componQuantidadeProponentes.Container = this.componBrabevexFrm;
      this.componQuantidadeProponentes.LabelControl = this.lblQuantidadeProponentes;
      this.componQuantidadeProponentes.EKControl = this.cpoQuantidadeProponentes;
      this.componQuantidadeProponentes.ValidatingHandler = new CancelEventHandler(this.cpoQuantidadeProponentes_Validating);
      this.componQuantidadeProponentes.GotFocusHandler = new EventHandler(this.cpoQuantidadeProponentes_GotFocus);
      this.componQuantidadeProponentes.Required = false;
      // BrabevexInteger primitive with its own fifth argument.
      this.componQuantidadeProponentes.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger", "v,2","");

      // ==============================================================================
	   // COMPONENT: componValorSinalEntrada
	   this.componValorSinalEntrada = new BrabevexNum();
      // Required currency value.
      this.componValorSinalEntrada.Name = "ValorSinalEntrada";
      this.componValorSinalEntrada.SourceName = "ValorSinalEntrada";
      this.componValorSinalEntrada.Container = this.componBrabevexFrm;
      this.componValorSinalEntrada.LabelControl = this.lblValorSinalEntrada;
      this.componValorSinalEntrada.EKControl = this.cpoValorSinalEntrada;
      this.componValorSinalEntrada.ValidatingHandler = new CancelEventHandler(this.cpoValorSinalEntrada_Validating);
      this.componValorSinalEntrada.GotFocusHandler = new EventHandler(this.cpoValorSinalEntrada_GotFocus);
      this.componValorSinalEntrada.Required = true;
      // BrabevexCurrency with empty fifth and sixth arguments, as on every currency field here.
      this.componValorSinalEntrada.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componRendaCliente
	   this.componRendaCliente = new BrabevexNum();
      // Required client income.
      this.componRendaCliente.Name = "RendaCliente";
      this.componRendaCliente.SourceName = "RendaCliente";
      this.componRendaCliente.Container = this.componBrabevexFrm;
      this.componRendaCliente.LabelControl = this.lblRendaCliente;
      this.componRendaCliente.EKControl = this.cpoRendaCliente;
      this.componRendaCliente.ValidatingHandler = new CancelEventHandler(this.cpoRendaCliente_Validating);
      this.componRendaCliente.GotFocusHandler = new EventHandler(this.cpoRendaCliente_GotFocus);
      this.componRendaCliente.Required = true;
      this.componRendaCliente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componRendaComplementarCliente
	   this.componRendaComplementarCliente = new BrabevexNum();
      // Required, even though it is the complementary income.
      this.componRendaComplementarCliente.Name = "RendaComplementarCliente";
      this.componRendaComplementarCliente.SourceName = "RendaComplementarCliente";
      this.componRendaComplementarCliente.Container = this.componBrabevexFrm;
      this.componRendaComplementarCliente.LabelControl = this.lblRendaComplementarCliente;
      this.componRendaComplementarCliente.EKControl = this.cpoRendaComplementarCliente;
      this.componRendaComplementarCliente.ValidatingHandler = new CancelEventHandler(this.cpoRendaComplementarCliente_Validating);
      this.componRendaComplementarCliente.GotFocusHandler = new EventHandler(this.cpoRendaComplementarCliente_GotFocus);
      this.componRendaComplementarCliente.Required = true;
      this.componRendaComplementarCliente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componRendaComprovada
	   this.componRendaComprovada = new BrabevexBoolean();
      // Boolean flag; a separate numeric RendaComprovadaCEFCliente field appears later in the
      // analysis block.
      this.componRendaComprovada.Name = "RendaComprovada";
      this.componRendaComprovada.SourceName = "RendaComprovada";
      this.componRendaComprovada.Container = this.componBrabevexFrm;
      this.componRendaComprovada.EKControl = this.cpoRendaComprovada;
      this.componRendaComprovada.ValidatingHandler = new CancelEventHandler(this.cpoRendaComprovada_Validating);
      this.componRendaComprovada.GotFocusHandler = new EventHandler(this.cpoRendaComprovada_GotFocus);
      this.componRendaComprovada.Required = true;

      // ==============================================================================
	   // COMPONENT: componDataContatoAgendamento
	   this.componDataContatoAgendamento = new BrabevexDate();
      // Optional date, paired with HoraContatoAgendamento.
      this.componDataContatoAgendamento.Name = "DataContatoAgendamento";
      this.componDataContatoAgendamento.SourceName = "DataContatoAgendamento";
      this.componDataContatoAgendamento.Container = this.componBrabevexFrm;
      this.componDataContatoAgendamento.LabelControl = this.lblDataContatoAgendamento;
      this.componDataContatoAgendamento.EKControl = this.cpoDataContatoAgendamento;
      this.componDataContatoAgendamento.ValidatingHandler = new CancelEventHandler(this.cpoDataContatoAgendamento_Validating);
      this.componDataContatoAgendamento.GotFocusHandler = new EventHandler(this.cpoDataContatoAgendamento_GotFocus);
      this.componDataContatoAgendamento.Required = false;
      this.componDataContatoAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

      // ==============================================================================
	   // COMPONENT: componHoraContatoAgendamento
	   this.componHoraContatoAgendamento = new BrabevexNum();
      // Numeric component with a BrabevexTime primitive, as for the other time values.
      this.componHoraContatoAgendamento.Name = "HoraContatoAgendamento";
      this.componHoraContatoAgendamento.SourceName = "HoraContatoAgendamento";
      this.componHoraContatoAgendamento.Container = this.componBrabevexFrm;
      this.componHoraContatoAgendamento.LabelControl = this.lblHoraContatoAgendamento;
      this.componHoraContatoAgendamento.EKControl = this.cpoHoraContatoAgendamento;
      this.componHoraContatoAgendamento.ValidatingHandler = new CancelEventHandler(this.cpoHoraContatoAgendamento_Validating);
      this.componHoraContatoAgendamento.GotFocusHandler = new EventHandler(this.cpoHoraContatoAgendamento_GotFocus);
      this.componHoraContatoAgendamento.Required = false;
      this.componHoraContatoAgendamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");

      // ==============================================================================
	   // COMPONENT: componConcorrenteVisitado
	   this.componConcorrenteVisitado = new BrabevexText();
      // Optional text field.
      this.componConcorrenteVisitado.Name = "ConcorrenteVisitado";
      this.componConcorrenteVisitado.SourceName = "ConcorrenteVisitado";
      this.componConcorrenteVisitado.Container = this.componBrabevexFrm;
      this.componConcorrenteVisitado.LabelControl = this.lblConcorrenteVisitado;
      this.componConcorrenteVisitado.EKControl = this.cpoConcorrenteVisitado;
      this.componConcorrenteVisitado.ValidatingHandler = new CancelEventHandler(this.cpoConcorrenteVisitado_Validating);
      this.componConcorrenteVisitado.GotFocusHandler = new EventHandler(this.cpoConcorrenteVisitado_GotFocus);
      this.componConcorrenteVisitado.Required = false;
      this.componConcorrenteVisitado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,40","");

      // ==============================================================================
	   // COMPONENT: componEncaminhamento
	   this.componEncaminhamento = new BrabevexBoolean();
      // Required boolean that starts disabled.
      this.componEncaminhamento.Name = "Encaminhamento";
      this.componEncaminhamento.SourceName = "Encaminhamento";
      this.componEncaminhamento.Container = this.componBrabevexFrm;
      this.componEncaminhamento.EKControl = this.cpoEncaminhamento;
      this.componEncaminhamento.ValidatingHandler = new CancelEventHandler(this.cpoEncaminhamento_Validating);
      this.componEncaminhamento.GotFocusHandler = new EventHandler(this.cpoEncaminhamento_GotFocus);
      this.componEncaminhamento.Required = true;
      this.componEncaminhamento.Enabled = false;

      // ==============================================================================
	   // COMPONENT: componRepique
	   this.componRepique = new BrabevexBoolean();
      // Required boolean that starts disabled, like Encaminhamento.
      this.componRepique.Name = "Repique";
      this.componRepique.SourceName = "Repique";
      this.componRepique.Container = this.componBrabevexFrm;
      this.componRepique.EKControl = this.cpoRepique;
      this.componRepique.ValidatingHandler = new CancelEventHandler(this.cpoRepique_Validating);
      this.componRepique.GotFocusHandler = new EventHandler(this.cpoRepique_GotFocus);
      this.componRepique.Required = true;
      this.componRepique.Enabled = false;

      // ==============================================================================
	   // COMPONENT: componSumarioRelato
	   this.componSumarioRelato = new BrabevexText();
      // Starts disabled, while InsercaoRelato, with the same BrabevexText primitive, stays
      // editable.
      this.componSumarioRelato.Name = "SumarioRelato";
      this.componSumarioRelato.SourceName = "SumarioRelato";
      this.componSumarioRelato.Container = this.componBrabevexFrm;
      this.componSumarioRelato.LabelControl = this.lblSumarioRelato;
      this.componSumarioRelato.EKControl = this.cpoSumarioRelato;
      this.componSumarioRelato.ValidatingHandler = new CancelEventHandler(this.cpoSumarioRelato_Validating);
      this.componSumarioRelato.GotFocusHandler = new EventHandler(this.cpoSumarioRelato_GotFocus);
      this.componSumarioRelato.Required = false;
      this.componSumarioRelato.Enabled = false;
      this.componSumarioRelato.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");

      // ==============================================================================
	   // COMPONENT: componInsercaoRelato
	   this.componInsercaoRelato = new BrabevexText();
      // Editable counterpart of SumarioRelato, optional.
      this.componInsercaoRelato.Name = "InsercaoRelato";
      this.componInsercaoRelato.SourceName = "InsercaoRelato";
      this.componInsercaoRelato.Container = this.componBrabevexFrm;
      this.componInsercaoRelato.LabelControl = this.lblInsercaoRelato;
      this.componInsercaoRelato.EKControl = this.cpoInsercaoRelato;
      this.componInsercaoRelato.ValidatingHandler = new CancelEventHandler(this.cpoInsercaoRelato_Validating);
      this.componInsercaoRelato.GotFocusHandler = new EventHandler(this.cpoInsercaoRelato_GotFocus);
      this.componInsercaoRelato.Required = false;
      this.componInsercaoRelato.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");

      // ==============================================================================
	   // COMPONENT: componDataAnalise
	   this.componDataAnalise = new BrabevexDate();
      // From here to ProspeccaoFunil, every component is created with Enabled = false, even those
      // that are Required.
      this.componDataAnalise.Name = "DataAnalise";
      this.componDataAnalise.SourceName = "DataAnalise";
      this.componDataAnalise.Container = this.componBrabevexFrm;
      this.componDataAnalise.LabelControl = this.lblDataAnalise;
      this.componDataAnalise.EKControl = this.cpoDataAnalise;
      this.componDataAnalise.ValidatingHandler = new CancelEventHandler(this.cpoDataAnalise_Validating);
      this.componDataAnalise.GotFocusHandler = new EventHandler(this.cpoDataAnalise_GotFocus);
      this.componDataAnalise.Required = true;
      this.componDataAnalise.Enabled = false;
      this.componDataAnalise.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

      // ==============================================================================
	   // COMPONENT: componResponsavelAnalise
	   this.componResponsavelAnalise = new BrabevexUserObject();
      // Responsavel lookup with the caption "Responsável pela Análise".
      this.componResponsavelAnalise.Name = "ResponsavelAnalise";
      this.componResponsavelAnalise.SourceName = "ResponsavelAnalise";
      this.componResponsavelAnalise.Container = this.componBrabevexFrm;
      this.componResponsavelAnalise.LabelControl = this.lblResponsavelAnalise;
      this.componResponsavelAnalise.EKControl = this.cpoResponsavelAnalise;
      this.componResponsavelAnalise.ValidatingHandler = new CancelEventHandler(this.cpoResponsavelAnalise_Validating);
      this.componResponsavelAnalise.GotFocusHandler = new EventHandler(this.cpoResponsavelAnalise_GotFocus);
      this.componResponsavelAnalise.SearchControl = this.btnResponsavelAnalise;
      this.componResponsavelAnalise.PFControl = this.lblResponsavelAnalisePF;
      this.componResponsavelAnalise.Required = true;
      this.componResponsavelAnalise.Enabled = false;
      this.componResponsavelAnalise.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
      this.componResponsavelAnalise.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
      // FrmResponsavel again, the form shared with Atendente and Correspondente.
      this.componResponsavelAnalise.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável pela Análise");
      this.componResponsavelAnalise.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável pela Análise");

      // ==============================================================================
	   // COMPONENT: componValorAvaliacao
	   this.componValorAvaliacao = new BrabevexNum();
      // First of seven consecutive required, disabled BrabevexCurrency fields.
      this.componValorAvaliacao.Name = "ValorAvaliacao";
      this.componValorAvaliacao.SourceName = "ValorAvaliacao";
      this.componValorAvaliacao.Container = this.componBrabevexFrm;
      this.componValorAvaliacao.LabelControl = this.lblValorAvaliacao;
      this.componValorAvaliacao.EKControl = this.cpoValorAvaliacao;
      this.componValorAvaliacao.ValidatingHandler = new CancelEventHandler(this.cpoValorAvaliacao_Validating);
      this.componValorAvaliacao.GotFocusHandler = new EventHandler(this.cpoValorAvaliacao_GotFocus);
      this.componValorAvaliacao.Required = true;
      this.componValorAvaliacao.Enabled = false;
      this.componValorAvaliacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componRendaComprovadaCEFCliente
	   this.componRendaComprovadaCEFCliente = new BrabevexNum();
      // Numeric currency field, distinct from the boolean RendaComprovada.
      this.componRendaComprovadaCEFCliente.Name = "RendaComprovadaCEFCliente";
      this.componRendaComprovadaCEFCliente.SourceName = "RendaComprovadaCEFCliente";
      this.componRendaComprovadaCEFCliente.Container = this.componBrabevexFrm;
      this.componRendaComprovadaCEFCliente.LabelControl = this.lblRendaComprovadaCEFCliente;
      this.componRendaComprovadaCEFCliente.EKControl = this.cpoRendaComprovadaCEFCliente;
      this.componRendaComprovadaCEFCliente.ValidatingHandler = new CancelEventHandler(this.cpoRendaComprovadaCEFCliente_Validating);
      this.componRendaComprovadaCEFCliente.GotFocusHandler = new EventHandler(this.cpoRendaComprovadaCEFCliente_GotFocus);
      this.componRendaComprovadaCEFCliente.Required = true;
      this.componRendaComprovadaCEFCliente.Enabled = false;
      this.componRendaComprovadaCEFCliente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componRendaClienteApurada
	   this.componRendaClienteApurada = new BrabevexNum();
      // Required disabled currency value.
      this.componRendaClienteApurada.Name = "RendaClienteApurada";
      this.componRendaClienteApurada.SourceName = "RendaClienteApurada";
      this.componRendaClienteApurada.Container = this.componBrabevexFrm;
      this.componRendaClienteApurada.LabelControl = this.lblRendaClienteApurada;
      this.componRendaClienteApurada.EKControl = this.cpoRendaClienteApurada;
      this.componRendaClienteApurada.ValidatingHandler = new CancelEventHandler(this.cpoRendaClienteApurada_Validating);
      this.componRendaClienteApurada.GotFocusHandler = new EventHandler(this.cpoRendaClienteApurada_GotFocus);
      this.componRendaClienteApurada.Required = true;
      this.componRendaClienteApurada.Enabled = false;
      this.componRendaClienteApurada.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componSaldoFGTS
	   this.componSaldoFGTS = new BrabevexNum();
      // Required disabled currency value.
      this.componSaldoFGTS.Name = "SaldoFGTS";
      this.componSaldoFGTS.SourceName = "SaldoFGTS";
      this.componSaldoFGTS.Container = this.componBrabevexFrm;
      this.componSaldoFGTS.LabelControl = this.lblSaldoFGTS;
      this.componSaldoFGTS.EKControl = this.cpoSaldoFGTS;
      this.componSaldoFGTS.ValidatingHandler = new CancelEventHandler(this.cpoSaldoFGTS_Validating);
      this.componSaldoFGTS.GotFocusHandler = new EventHandler(this.cpoSaldoFGTS_GotFocus);
      this.componSaldoFGTS.Required = true;
      this.componSaldoFGTS.Enabled = false;
      this.componSaldoFGTS.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componValorSubsidio
	   this.componValorSubsidio = new BrabevexNum();
      // Required disabled currency value.
      this.componValorSubsidio.Name = "ValorSubsidio";
      this.componValorSubsidio.SourceName = "ValorSubsidio";
      this.componValorSubsidio.Container = this.componBrabevexFrm;
      this.componValorSubsidio.LabelControl = this.lblValorSubsidio;
      this.componValorSubsidio.EKControl = this.cpoValorSubsidio;
      this.componValorSubsidio.ValidatingHandler = new CancelEventHandler(this.cpoValorSubsidio_Validating);
      this.componValorSubsidio.GotFocusHandler = new EventHandler(this.cpoValorSubsidio_GotFocus);
      this.componValorSubsidio.Required = true;
      this.componValorSubsidio.Enabled = false;
      this.componValorSubsidio.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componValorFinanciamento
	   this.componValorFinanciamento = new BrabevexNum();
      // Required disabled currency value.
      this.componValorFinanciamento.Name = "ValorFinanciamento";
      this.componValorFinanciamento.SourceName = "ValorFinanciamento";
      this.componValorFinanciamento.Container = this.componBrabevexFrm;
      this.componValorFinanciamento.LabelControl = this.lblValorFinanciamento;
      this.componValorFinanciamento.EKControl = this.cpoValorFinanciamento;
      this.componValorFinanciamento.ValidatingHandler = new CancelEventHandler(this.cpoValorFinanciamento_Validating);
      this.componValorFinanciamento.GotFocusHandler = new EventHandler(this.cpoValorFinanciamento_GotFocus);
      this.componValorFinanciamento.Required = true;
      this.componValorFinanciamento.Enabled = false;
      this.componValorFinanciamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componValorParcela
	   this.componValorParcela = new BrabevexNum();
      // Last of the seven consecutive currency fields.
      this.componValorParcela.Name = "ValorParcela";
      this.componValorParcela.SourceName = "ValorParcela";
      this.componValorParcela.Container = this.componBrabevexFrm;
      this.componValorParcela.LabelControl = this.lblValorParcela;
      this.componValorParcela.EKControl = this.cpoValorParcela;
      this.componValorParcela.ValidatingHandler = new CancelEventHandler(this.cpoValorParcela_Validating);
      this.componValorParcela.GotFocusHandler = new EventHandler(this.cpoValorParcela_GotFocus);
      this.componValorParcela.Required = true;
      this.componValorParcela.Enabled = false;
      this.componValorParcela.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componResultadoAnalise
	   this.componResultadoAnalise = new BrabevexAppObject();
      // Optional disabled enumeration from e-Enumeracoes.
      this.componResultadoAnalise.Name = "ResultadoAnalise";
      this.componResultadoAnalise.SourceName = "ResultadoAnalise";
      this.componResultadoAnalise.Container = this.componBrabevexFrm;
      this.componResultadoAnalise.LabelControl = this.lblResultadoAnalise;
      this.componResultadoAnalise.EKControl = this.cpoResultadoAnalise;
      this.componResultadoAnalise.ValidatingHandler = new CancelEventHandler(this.cpoResultadoAnalise_Validating);
      this.componResultadoAnalise.GotFocusHandler = new EventHandler(this.cpoResultadoAnalise_GotFocus);
      this.componResultadoAnalise.Required = false;
      this.componResultadoAnalise.Enabled = false;
      this.componResultadoAnalise.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,2","");
      // ResultadoAnaliseCredito is the enumeration name passed as written.
      this.componResultadoAnalise.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","ResultadoAnaliseCredito","","");

      // ==============================================================================
	   // COMPONENT: componProcessoDiferenciado
	   this.componProcessoDiferenciado = new BrabevexBoolean();
      // Required disabled boolean.
      this.componProcessoDiferenciado.Name = "ProcessoDiferenciado";
      this.componProcessoDiferenciado.SourceName = "ProcessoDiferenciado";
      this.componProcessoDiferenciado.Container = this.componBrabevexFrm;
      this.componProcessoDiferenciado.EKControl = this.cpoProcessoDiferenciado;
      this.componProcessoDiferenciado.ValidatingHandler = new CancelEventHandler(this.cpoProcessoDiferenciado_Validating);
      this.componProcessoDiferenciado.GotFocusHandler = new EventHandler(this.cpoProcessoDiferenciado_GotFocus);
      this.componProcessoDiferenciado.Required = true;
      this.componProcessoDiferenciado.Enabled = false;

      // ==============================================================================
	   // COMPONENT: componCorrespondente
	   this.componCorrespondente = new BrabevexUserObject();
      // Optional Responsavel lookup with the caption "Correspondente".
      this.componCorrespondente.Name = "Correspondente";
      this.componCorrespondente.SourceName = "Correspondente";
      this.componCorrespondente.Container = this.componBrabevexFrm;
      this.componCorrespondente.LabelControl = this.lblCorrespondente;
      this.componCorrespondente.EKControl = this.cpoCorrespondente;
      this.componCorrespondente.ValidatingHandler = new CancelEventHandler(this.cpoCorrespondente_Validating);
      this.componCorrespondente.GotFocusHandler = new EventHandler(this.cpoCorrespondente_GotFocus);
      this.componCorrespondente.SearchControl = this.btnCorrespondente;
      this.componCorrespondente.PFControl = this.lblCorrespondentePF;
      this.componCorrespondente.Required = false;
      this.componCorrespondente.Enabled = false;
      this.componCorrespondente.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
      this.componCorrespondente.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
      this.componCorrespondente.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Correspondente");
      this.componCorrespondente.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Correspondente");

      // ==============================================================================
	   // COMPONENT: componDocumentosAnalisados
	   this.componDocumentosAnalisados = new BrabevexText();
      // Optional disabled BrabevexText field.
      this.componDocumentosAnalisados.Name = "DocumentosAnalisados";
      this.componDocumentosAnalisados.SourceName = "DocumentosAnalisados";
      this.componDocumentosAnalisados.Container = this.componBrabevexFrm;
      this.componDocumentosAnalisados.LabelControl = this.lblDocumentosAnalisados;
      this.componDocumentosAnalisados.EKControl = this.cpoDocumentosAnalisados;
      this.componDocumentosAnalisados.ValidatingHandler = new CancelEventHandler(this.cpoDocumentosAnalisados_Validating);
      this.componDocumentosAnalisados.GotFocusHandler = new EventHandler(this.cpoDocumentosAnalisados_GotFocus);
      this.componDocumentosAnalisados.Required = false;
      this.componDocumentosAnalisados.Enabled = false;
      this.componDocumentosAnalisados.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");

      // ==============================================================================
	   // COMPONENT: componLoja
	   this.componLoja = new BrabevexAppObject();
      // Optional disabled enumeration with two client providers, BrabevexWord and BrabevexString.
      this.componLoja.Name = "Loja";
      this.componLoja.SourceName = "Loja";
      this.componLoja.Container = this.componBrabevexFrm;
      this.componLoja.LabelControl = this.lblLoja;
      this.componLoja.EKControl = this.cpoLoja;
      this.componLoja.ValidatingHandler = new CancelEventHandler(this.cpoLoja_Validating);
      this.componLoja.GotFocusHandler = new EventHandler(this.cpoLoja_GotFocus);
      this.componLoja.Required = false;
      this.componLoja.Enabled = false;
      this.componLoja.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componLoja.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
      // LojaVendaEmpreendimento from e-SGE.
      this.componLoja.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","LojaVendaEmpreendimento","","");

      // ==============================================================================
	   // COMPONENT: componDemonstrouInteresse
	   this.componDemonstrouInteresse = new BrabevexBoolean();
      // Required disabled boolean.
      this.componDemonstrouInteresse.Name = "DemonstrouInteresse";
      this.componDemonstrouInteresse.SourceName = "DemonstrouInteresse";
      this.componDemonstrouInteresse.Container = this.componBrabevexFrm;
      this.componDemonstrouInteresse.EKControl = this.cpoDemonstrouInteresse;
      this.componDemonstrouInteresse.ValidatingHandler = new CancelEventHandler(this.cpoDemonstrouInteresse_Validating);
      this.componDemonstrouInteresse.GotFocusHandler = new EventHandler(this.cpoDemonstrouInteresse_GotFocus);
      this.componDemonstrouInteresse.Required = true;
      this.componDemonstrouInteresse.Enabled = false;

      // ==============================================================================
	   // COMPONENT: componNivelNegociacao
	   this.componNivelNegociacao = new BrabevexAppObject();
      // Optional disabled enumeration from e-Enumeracoes.
      this.componNivelNegociacao.Name = "NivelNegociacao";
      this.componNivelNegociacao.SourceName = "NivelNegociacao";
      this.componNivelNegociacao.Container = this.componBrabevexFrm;
      this.componNivelNegociacao.LabelControl = this.lblNivelNegociacao;
      this.componNivelNegociacao.EKControl = this.cpoNivelNegociacao;
      this.componNivelNegociacao.ValidatingHandler = new CancelEventHandler(this.cpoNivelNegociacao_Validating);
      this.componNivelNegociacao.GotFocusHandler = new EventHandler(this.cpoNivelNegociacao_GotFocus);
      this.componNivelNegociacao.Required = false;
      this.componNivelNegociacao.Enabled = false;
      this.componNivelNegociacao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,1","");
      this.componNivelNegociacao.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","NivelNegociacaoFunil","","");

      // ==============================================================================
	   // COMPONENT: componAcompanhanteInteressado
	   this.componAcompanhanteInteressado = new BrabevexText();
      // Optional disabled text.
      this.componAcompanhanteInteressado.Name = "AcompanhanteInteressado";
      this.componAcompanhanteInteressado.SourceName = "AcompanhanteInteressado";
      this.componAcompanhanteInteressado.Container = this.componBrabevexFrm;
      this.componAcompanhanteInteressado.LabelControl = this.lblAcompanhanteInteressado;
      this.componAcompanhanteInteressado.EKControl = this.cpoAcompanhanteInteressado;
      this.componAcompanhanteInteressado.ValidatingHandler = new CancelEventHandler(this.cpoAcompanhanteInteressado_Validating);
      this.componAcompanhanteInteressado.GotFocusHandler = new EventHandler(this.cpoAcompanhanteInteressado_GotFocus);
      this.componAcompanhanteInteressado.Required = false;
      this.componAcompanhanteInteressado.Enabled = false;
      this.componAcompanhanteInteressado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,40","");

      // ==============================================================================
	   // COMPONENT: componValorImovelSimulado
	   this.componValorImovelSimulado = new BrabevexNum();
      // Required disabled currency; the simulated-value group ends with ValorParcelaSimulado.
      this.componValorImovelSimulado.Name = "ValorImovelSimulado";
      this.componValorImovelSimulado.SourceName = "ValorImovelSimulado";
      this.componValorImovelSimulado.Container = this.componBrabevexFrm;
      this.componValorImovelSimulado.LabelControl = this.lblValorImovelSimulado;
      this.componValorImovelSimulado.EKControl = this.cpoValorImovelSimulado;
      this.componValorImovelSimulado.ValidatingHandler = new CancelEventHandler(this.cpoValorImovelSimulado_Validating);
      this.componValorImovelSimulado.GotFocusHandler = new EventHandler(this.cpoValorImovelSimulado_GotFocus);
      this.componValorImovelSimulado.Required = true;
      this.componValorImovelSimulado.Enabled = false;
      this.componValorImovelSimulado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componValorCEFSimulado
	   this.componValorCEFSimulado = new BrabevexNum();
      // Required disabled currency.
      this.componValorCEFSimulado.Name = "ValorCEFSimulado";
      this.componValorCEFSimulado.SourceName = "ValorCEFSimulado";
      this.componValorCEFSimulado.Container = this.componBrabevexFrm;
      this.componValorCEFSimulado.LabelControl = this.lblValorCEFSimulado;
      this.componValorCEFSimulado.EKControl = this.cpoValorCEFSimulado;
      this.componValorCEFSimulado.ValidatingHandler = new CancelEventHandler(this.cpoValorCEFSimulado_Validating);
      this.componValorCEFSimulado.GotFocusHandler = new EventHandler(this.cpoValorCEFSimulado_GotFocus);
      this.componValorCEFSimulado.Required = true;
      this.componValorCEFSimulado.Enabled = false;
      this.componValorCEFSimulado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componPrazoSimuladoMeses
	   this.componPrazoSimuladoMeses = new BrabevexNum();
      // Optional integer in the simulated group; the currency fields around it are required.
      this.componPrazoSimuladoMeses.Name = "PrazoSimuladoMeses";
      this.componPrazoSimuladoMeses.SourceName = "PrazoSimuladoMeses";
      this.componPrazoSimuladoMeses.Container = this.componBrabevexFrm;
      this.componPrazoSimuladoMeses.LabelControl = this.lblPrazoSimuladoMeses;
      this.componPrazoSimuladoMeses.EKControl = this.cpoPrazoSimuladoMeses;
      this.componPrazoSimuladoMeses.ValidatingHandler = new CancelEventHandler(this.cpoPrazoSimuladoMeses_Validating);
      this.componPrazoSimuladoMeses.GotFocusHandler = new EventHandler(this.cpoPrazoSimuladoMeses_GotFocus);
      this.componPrazoSimuladoMeses.Required = false;
      this.componPrazoSimuladoMeses.Enabled = false;
      this.componPrazoSimuladoMeses.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexInteger", "v,4","");

      // ==============================================================================
	   // COMPONENT: componValorParcelaSimulado
	   this.componValorParcelaSimulado = new BrabevexNum();
      // Required disabled currency, last of the simulated group.
      this.componValorParcelaSimulado.Name = "ValorParcelaSimulado";
      this.componValorParcelaSimulado.SourceName = "ValorParcelaSimulado";
      this.componValorParcelaSimulado.Container = this.componBrabevexFrm;
      this.componValorParcelaSimulado.LabelControl = this.lblValorParcelaSimulado;
      this.componValorParcelaSimulado.EKControl = this.cpoValorParcelaSimulado;
      this.componValorParcelaSimulado.ValidatingHandler = new CancelEventHandler(this.cpoValorParcelaSimulado_Validating);
      this.componValorParcelaSimulado.GotFocusHandler = new EventHandler(this.cpoValorParcelaSimulado_GotFocus);
      this.componValorParcelaSimulado.Required = true;
      this.componValorParcelaSimulado.Enabled = false;
      this.componValorParcelaSimulado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexCurrency","","");

      // ==============================================================================
	   // COMPONENT: componProspeccaoFunil
	   this.componProspeccaoFunil = new BrabevexUserObject();
      // Optional disabled lookup through FrmProspeccao with two client providers.
      this.componProspeccaoFunil.Name = "ProspeccaoFunil";
      this.componProspeccaoFunil.SourceName = "ProspeccaoFunil";
      this.componProspeccaoFunil.Container = this.componBrabevexFrm;
      this.componProspeccaoFunil.LabelControl = this.lblProspeccaoFunil;
      this.componProspeccaoFunil.EKControl = this.cpoProspeccaoFunil;
      this.componProspeccaoFunil.ValidatingHandler = new CancelEventHandler(this.cpoProspeccaoFunil_Validating);
      this.componProspeccaoFunil.GotFocusHandler = new EventHandler(this.cpoProspeccaoFunil_GotFocus);
      this.componProspeccaoFunil.SearchControl = this.btnProspeccaoFunil;
      this.componProspeccaoFunil.PFControl = this.lblProspeccaoFunilPF;
      this.componProspeccaoFunil.Required = false;
      this.componProspeccaoFunil.Enabled = false;
      this.componProspeccaoFunil.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
      this.componProspeccaoFunil.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural", "v,9","");
      this.componProspeccaoFunil.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Prospeccao","","");
      this.componProspeccaoFunil.SearchProvider = new BrabevexProviderInfo("","FrmProspeccao","PelsaZa.SGE.CarteiraClientes.Fronteira","SelProspeccao","","frm:4423","Prospecção");
      this.componProspeccaoFunil.ExpandProvider = new BrabevexProviderInfo("","FrmProspeccao","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmProspeccao","","frm:4423","Prospecção");

      // ==============================================================================
	   // COMPONENT: componEmpresaFunil
	   this.componEmpresaFunil = new BrabevexUserObject();
      // Hidden required object with a server entity only, like ResponsavelRegistro, but required.
      this.componEmpresaFunil.Name = "EmpresaFunil";
      this.componEmpresaFunil.SourceName = "EmpresaFunil";
      this.componEmpresaFunil.Container = this.componBrabevexFrm;
      this.componEmpresaFunil.Required = true;
      this.componEmpresaFunil.Visible = false;
      this.componEmpresaFunil.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");

      // ==============================================================================
	   // COMPONENT: componBrabevexFrm
	   this.componBrabevexFrm.Form = this;
      // DescLineCompons[0] and PKCompons[0] read componNumero and componAutoId. Those were created
      // at the top of the method, so these slots receive the real objects.
      this.componBrabevexFrm.DescLineCompons[0] = this.componNumero;
      // The key component registered here is the same one hidden in the field setup.
      this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
      // The form's own SearchProvider has an empty second argument, unlike the field lookups. Its
      // sixth argument and the first argument of SetComplInfo share the digits 5208.
      this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("","","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","SelFunilVendaEmpreendimento","","frm:5208","");
      // Registers the form's entity FunilVendaEmpreendimento with FORM_VERSION; the final false
      // argument is passed as written.
      this.componBrabevexFrm.SetComplInfo("5208",FORM_VERSION,"FunilVendaEmpreendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento",false);
      // cpoTabsDados is added to WithNextList.
      this.componBrabevexFrm.WithNextList.Add(this.cpoTabsDados);
      // Form-level New, Undo, Edit, Delete, Save, Search and AdSearch handlers are registered as
      // plain EventHandler delegates.
      this.componBrabevexFrm.NewHandler = new EventHandler(this.btnBrabevexNew_Click);
      this.componBrabevexFrm.UndoHandler = new EventHandler(this.btnBrabevexUndo_Click);
      this.componBrabevexFrm.EditHandler = new EventHandler(this.btnBrabevexEdit_Click);
      this.componBrabevexFrm.DeleteHandler = new EventHandler(this.btnBrabevexDelete_Click);
      this.componBrabevexFrm.SaveHandler = new EventHandler(this.btnBrabevexSave_Click);
      this.componBrabevexFrm.SearchHandler = new EventHandler(this.btnBrabevexSearch_Click);
      this.componBrabevexFrm.AdSearchHandler = new EventHandler(this.btnBrabevexAdSearch_Click);
      // UpdateTree, LeaveExpansion, RefreshDescLine and Fill use their own Brabevex delegate
      // types.
      this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
      // LeaveExpansion handler.
      this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
      // RefreshDescLine handler for the description line that holds componNumero.
      this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
      // Fill handler for the whole form.
      this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
      // Close is the last handler registered.
      this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
      }
   }
}
