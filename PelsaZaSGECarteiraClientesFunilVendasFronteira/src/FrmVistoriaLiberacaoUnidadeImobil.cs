/*
 * Configures the Brabevex layer of this data-entry form through ConfigureComponentHandler. It
 * creates one component per FunilVendaEmpreendimento member and binds each to its designer
 * control, label, search button and validating and focus handlers. It also sets Required, Enabled,
 * Visible and the client, server, search and expand providers. It then builds two read-only
 * dependent grids over the shared AgendamentosFunil collection. Last, it registers this window,
 * the description line, the primary key, the search selector, the entity class and the toolbar
 * callbacks on componBrabevexFrm. The designer controls and componBrabevexFrm must exist first,
 * because each component stores them and the closing block dereferences componBrabevexFrm.
 */
using System;
using SYS = System;
using System.Windows.Forms;
using System.ComponentModel;

using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using Brabevex;
using Brabevex.Reflection;
using Brabevex.Exceptions;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira;



namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmVistoriaLiberacaoUnidadeImobil : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Builds every Brabevex field and grid component for this screen and binds each one to its
		/// WinForms control, label, handlers and providers. Each component's SourceName must match
		/// a member of FunilVendaEmpreendimento. A component reached by a cast to BrabevexField or
		/// BrabevexEditableComponent still relies on its concrete type supporting those base
		/// properties.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			//Source Handler
            //Atomics	

            this.componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componAutoId)).Name = "AutoId";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componAutoId)).SourceName = "AutoId";
            ((Brabevex.Client.Component.Atomics.BrabevexField)(this.componAutoId)).Container = this.componBrabevexFrm;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componAutoId)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componAutoId)).Visible = false;

            // The record date is shown but disabled, so the user cannot change it. It is displayed
            // with the BrabevexDate primitive.
            this.componDataRegistro = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataRegistro).Name = "DataRegistro";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRegistro)).SourceName = "DataRegistro";
            ((BrabevexField)this.componDataRegistro).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataRegistro).LabelControl = this.lblDataRegistro;
            ((BrabevexText)this.componDataRegistro).EKControl = this.cpoDataRegistro;
            ((BrabevexField)this.componDataRegistro).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRegistro_Validating);
            ((BrabevexField)this.componDataRegistro).GotFocusHandler = new System.EventHandler(this.cpoDataRegistro_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRegistro)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRegistro)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRegistro)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

            // The record time is held in a BrabevexNum component but shown through the BrabevexTime
            // primitive. The stored value is numeric while the display is a time.
            this.componHoraRegistro = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componHoraRegistro).Name = "HoraRegistro";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componHoraRegistro)).SourceName = "HoraRegistro";
            ((BrabevexField)this.componHoraRegistro).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componHoraRegistro).LabelControl = this.lblHoraRegistro;
            ((BrabevexText)this.componHoraRegistro).EKControl = this.cpoHoraRegistro;
            ((BrabevexField)this.componHoraRegistro).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraRegistro_Validating);
            ((BrabevexField)this.componHoraRegistro).GotFocusHandler = new System.EventHandler(this.cpoHoraRegistro_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componHoraRegistro)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componHoraRegistro)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componHoraRegistro)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

            // The name is read-only text limited to 100 characters, as set by the "V,100" provider
            // argument.
            this.componNome = new Brabevex.Client.Component.Atomics.BrabevexText();
            ((BrabevexField)this.componNome).Name = "Nome";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNome)).SourceName = "Nome";
            ((BrabevexField)this.componNome).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componNome).LabelControl = this.lblNome;
            // Text components expose EKControl directly, so no cast is needed here, unlike the
            // date and number components.
            this.componNome.EKControl = this.cpoNome;
            ((BrabevexField)this.componNome).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNome_Validating);
            ((BrabevexField)this.componNome).GotFocusHandler = new System.EventHandler(this.cpoNome_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNome)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNome)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNome)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,100", "");
			
			

            // This is a required lookup to an AvaliacaoChecklistVenda record, yet it is disabled.
            // It can only be filled through its search button handler or by code, not by typing.
            this.componCheckListLiberacaoUnidade = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componCheckListLiberacaoUnidade).Name = "CheckListLiberacaoUnidade";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListLiberacaoUnidade)).SourceName = "CheckListLiberacaoUnidade";
            ((BrabevexField)this.componCheckListLiberacaoUnidade).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componCheckListLiberacaoUnidade).LabelControl = this.lblCheckListLiberacaoUnidade;
            // BrabevexUserObject exposes EKControl without a cast, as BrabevexText does. The
            // control bound here holds the key whose format ClientProviders[0] declares below as
            // BrabevexAutoNum, the same primitive the other two checklist lookups use.
            this.componCheckListLiberacaoUnidade.EKControl = this.cpoCheckListLiberacaoUnidade;
            ((BrabevexField)this.componCheckListLiberacaoUnidade).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCheckListLiberacaoUnidade_Validating);
            ((BrabevexField)this.componCheckListLiberacaoUnidade).GotFocusHandler = new System.EventHandler(this.cpoCheckListLiberacaoUnidade_GotFocus);
            // The key box, button, PF label and caption label all carry the
            // CheckListLiberacaoUnidade suffix, and so do the validating, focus and click methods
            // wired here. Renaming this field means renaming every one of those designer controls
            // and methods together, plus the SourceName string, which must keep matching the
            // entity member.
            this.componCheckListLiberacaoUnidade.SearchControl = this.btnCheckListLiberacaoUnidade;
            // Only this checklist lookup has an explicit search handler. The other lookups depend
            // on their SearchProvider alone.
            this.componCheckListLiberacaoUnidade.SearchHandler = new System.EventHandler(this.btnCheckListLiberacaoUnidade_Click);
            // The PF label shows the description of the selected checklist next to its key.
            this.componCheckListLiberacaoUnidade.PFControl = this.lblCheckListLiberacaoUnidadePF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListLiberacaoUnidade)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListLiberacaoUnidade)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListLiberacaoUnidade)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			
			// The server entity is AvaliacaoChecklistVenda. The three checklist lookups share it
			// and differ only in their caption text.
			this.componCheckListLiberacaoUnidade.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AvaliacaoChecklistVenda","","");
			// This opens the checklist selector form with this caption. The two checklist lookups
			// further down use the same selector under other captions.
			this.componCheckListLiberacaoUnidade.SearchProvider = new BrabevexProviderInfo("","FrmAvaliacaoChecklistVenda","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","SelAvaliacaoChecklistVenda","","frm:5272","Check-List de Liberação de Unidade");
			// Expanding opens the full checklist form for the selected record, with the same
			// caption as the search.
			this.componCheckListLiberacaoUnidade.ExpandProvider = new BrabevexProviderInfo("","FrmAvaliacaoChecklistVenda","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmAvaliacaoChecklistVenda","","frm:5272","Check-List de Liberação de Unidade");
			
			

            // The handover-authorisation flag is a required boolean. It has no label control
            // because the checkbox carries its own text.
            this.componEntregaAutorizada = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            ((BrabevexField)this.componEntregaAutorizada).Name = "EntregaAutorizada";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componEntregaAutorizada)).SourceName = "EntregaAutorizada";
            ((BrabevexField)this.componEntregaAutorizada).Container = this.componBrabevexFrm;
            // Boolean components also take EKControl without a cast. No BrabevexBoolean on this
            // screen sets any ClientProviders entry, unlike the dates, numbers, texts and lookups,
            // which each set at least ClientProviders[0]. Their format comes only from the
            // component type.
            this.componEntregaAutorizada.EKControl = this.cpoEntregaAutorizada;
            ((BrabevexField)this.componEntregaAutorizada).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEntregaAutorizada_Validating);
            ((BrabevexField)this.componEntregaAutorizada).GotFocusHandler = new System.EventHandler(this.cpoEntregaAutorizada_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componEntregaAutorizada)).Required = true;
			

            // Required lookup to a Responsavel record for whoever authorised the handover. The key
            // is a string of up to 15 characters ("v,15").
            this.componResponsavelAutorizacaoEntr = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componResponsavelAutorizacaoEntr).Name = "ResponsavelAutorizacaoEntr";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelAutorizacaoEntr)).SourceName = "ResponsavelAutorizacaoEntr";
            ((BrabevexField)this.componResponsavelAutorizacaoEntr).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componResponsavelAutorizacaoEntr).LabelControl = this.lblResponsavelAutorizacaoEntr;
            // The key box for the authorising Responsavel. The v,15 string provider set below
            // limits the key to 15 characters. For example, a 12-character key fits and a
            // 16-character one does not, and that limit is the same for every Responsavel lookup
            // on this screen.
            this.componResponsavelAutorizacaoEntr.EKControl = this.cpoResponsavelAutorizacaoEntr;
            ((BrabevexField)this.componResponsavelAutorizacaoEntr).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelAutorizacaoEntr_Validating);
            ((BrabevexField)this.componResponsavelAutorizacaoEntr).GotFocusHandler = new System.EventHandler(this.cpoResponsavelAutorizacaoEntr_GotFocus);
            // Nine Responsavel lookups are built in this method, and each binds its own button and
            // PF label following the btn plus field name and lbl plus field name plus PF pattern.
            // A new lookup of this kind needs both designer controls before it can be wired the
            // same way.
            this.componResponsavelAutorizacaoEntr.SearchControl = this.btnResponsavelAutorizacaoEntr;
            // This is the only one of the nine Responsavel lookups whose Required flag is true.
            // The other eight leave Required false, so this handover-authorisation person is the
            // sole mandatory person on the screen.
            this.componResponsavelAutorizacaoEntr.PFControl = this.lblResponsavelAutorizacaoEntrPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelAutorizacaoEntr)).Required = true;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelAutorizacaoEntr)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			
			// All Responsavel lookups on this screen share this server provider and the selector
			// form "frm:1582". Only their captions differ.
			this.componResponsavelAutorizacaoEntr.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// The caption passed last is the only value in this call that is specific to this
			// field. The selector class, namespace and form code repeat on every Responsavel
			// search provider, so a change meant for all of them has to be made in each of the
			// nine calls.
			this.componResponsavelAutorizacaoEntr.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável pela Autorização de Entrega de Unidade");
			// Expand differs from search only in the fourth argument, FrmResponsavel instead of
			// SelResponsavel. Every other argument, caption included, is identical, and that
			// search-and-expand pairing repeats for every lookup that has both providers.
			this.componResponsavelAutorizacaoEntr.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável pela Autorização de Entrega de Unidade");
			
			

            // The handover-authorisation date is required, unlike most other dates on this screen.
            this.componDataAutorizacaoEntrega = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataAutorizacaoEntrega).Name = "DataAutorizacaoEntrega";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAutorizacaoEntrega)).SourceName = "DataAutorizacaoEntrega";
            ((BrabevexField)this.componDataAutorizacaoEntrega).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataAutorizacaoEntrega).LabelControl = this.lblDataAutorizacaoEntrega;
            ((BrabevexText)this.componDataAutorizacaoEntrega).EKControl = this.cpoDataAutorizacaoEntrega;
            ((BrabevexField)this.componDataAutorizacaoEntrega).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAutorizacaoEntrega_Validating);
            ((BrabevexField)this.componDataAutorizacaoEntrega).GotFocusHandler = new System.EventHandler(this.cpoDataAutorizacaoEntrega_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAutorizacaoEntrega)).Required = true;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAutorizacaoEntrega)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The summary report text is disabled, so the user can only read it. The insertion
            // text below is the editable counterpart.
            this.componSumarioRelato = new Brabevex.Client.Component.Atomics.BrabevexText();
            ((BrabevexField)this.componSumarioRelato).Name = "SumarioRelato";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSumarioRelato)).SourceName = "SumarioRelato";
            ((BrabevexField)this.componSumarioRelato).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componSumarioRelato).LabelControl = this.lblSumarioRelato;
            this.componSumarioRelato.EKControl = this.cpoSumarioRelato;
            ((BrabevexField)this.componSumarioRelato).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSumarioRelato_Validating);
            ((BrabevexField)this.componSumarioRelato).GotFocusHandler = new System.EventHandler(this.cpoSumarioRelato_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSumarioRelato)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSumarioRelato)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSumarioRelato)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			

            // Editable free text. It is not required, so an empty value is accepted.
            this.componInsercaoRelato = new Brabevex.Client.Component.Atomics.BrabevexText();
            ((BrabevexField)this.componInsercaoRelato).Name = "InsercaoRelato";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componInsercaoRelato)).SourceName = "InsercaoRelato";
            ((BrabevexField)this.componInsercaoRelato).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componInsercaoRelato).LabelControl = this.lblInsercaoRelato;
            this.componInsercaoRelato.EKControl = this.cpoInsercaoRelato;
            ((BrabevexField)this.componInsercaoRelato).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoInsercaoRelato_Validating);
            ((BrabevexField)this.componInsercaoRelato).GotFocusHandler = new System.EventHandler(this.cpoInsercaoRelato_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componInsercaoRelato)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componInsercaoRelato)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			

            // The bank contract number is read-only and holds up to 20 characters.
            this.componNumeroContratoBanco = new Brabevex.Client.Component.Atomics.BrabevexText();
            ((BrabevexField)this.componNumeroContratoBanco).Name = "NumeroContratoBanco";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroContratoBanco)).SourceName = "NumeroContratoBanco";
            ((BrabevexField)this.componNumeroContratoBanco).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componNumeroContratoBanco).LabelControl = this.lblNumeroContratoBanco;
            this.componNumeroContratoBanco.EKControl = this.cpoNumeroContratoBanco;
            ((BrabevexField)this.componNumeroContratoBanco).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroContratoBanco_Validating);
            ((BrabevexField)this.componNumeroContratoBanco).GotFocusHandler = new System.EventHandler(this.cpoNumeroContratoBanco_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroContratoBanco)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroContratoBanco)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroContratoBanco)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
			
			

            // The financial-check date is optional and editable. Enabled is never assigned for it,
            // so it keeps the component's default, whereas the read-only dates around the screen
            // set Enabled to false explicitly.
            this.componDataConsultaFinEntrega = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataConsultaFinEntrega).Name = "DataConsultaFinEntrega";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataConsultaFinEntrega)).SourceName = "DataConsultaFinEntrega";
            ((BrabevexField)this.componDataConsultaFinEntrega).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataConsultaFinEntrega).LabelControl = this.lblDataConsultaFinEntrega;
            ((BrabevexText)this.componDataConsultaFinEntrega).EKControl = this.cpoDataConsultaFinEntrega;
            ((BrabevexField)this.componDataConsultaFinEntrega).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataConsultaFinEntrega_Validating);
            ((BrabevexField)this.componDataConsultaFinEntrega).GotFocusHandler = new System.EventHandler(this.cpoDataConsultaFinEntrega_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataConsultaFinEntrega)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataConsultaFinEntrega)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // A BrabevexAppObject is bound to an enumeration rather than an entity. Its value is a
            // code of up to two characters, taken from ResultadoAnaliseFinanceira.
            this.componResultadoConsultaFinEntrega = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
            ((BrabevexField)this.componResultadoConsultaFinEntrega).Name = "ResultadoConsultaFinEntrega";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResultadoConsultaFinEntrega)).SourceName = "ResultadoConsultaFinEntrega";
            ((BrabevexField)this.componResultadoConsultaFinEntrega).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componResultadoConsultaFinEntrega).LabelControl = this.lblResultadoConsultaFinEntrega;
            // BrabevexAppObject also accepts EKControl without a cast. No SearchControl or
            // PFControl is bound, so this enumeration field has neither a lookup button nor a PF
            // label, unlike the BrabevexUserObject lookups.
            this.componResultadoConsultaFinEntrega.EKControl = this.cpoResultadoConsultaFinEntrega;
            ((BrabevexField)this.componResultadoConsultaFinEntrega).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResultadoConsultaFinEntrega_Validating);
            ((BrabevexField)this.componResultadoConsultaFinEntrega).GotFocusHandler = new System.EventHandler(this.cpoResultadoConsultaFinEntrega_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResultadoConsultaFinEntrega)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResultadoConsultaFinEntrega)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			
			// Only a ServerProvider is set for this enumeration field, with no search or expand
			// provider. The e-Enumeracoes provider string also serves TipoSimNao,
			// ResultadoAnaliseCredito and TipoAgendamentoVendaAtendimento below, while entity
			// lookups use e-SGE or e-FunilVendas.
			this.componResultadoConsultaFinEntrega.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","ResultadoAnaliseFinanceira","","");
			
			

            // Optional Responsavel lookup for the financial check done at handover.
            this.componResponsavelConsultaFinEntga = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componResponsavelConsultaFinEntga).Name = "ResponsavelConsultaFinEntga";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelConsultaFinEntga)).SourceName = "ResponsavelConsultaFinEntga";
            ((BrabevexField)this.componResponsavelConsultaFinEntga).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componResponsavelConsultaFinEntga).LabelControl = this.lblResponsavelConsultaFinEntga;
            // The field name ends in Entga, and SourceName, the designer controls and the handler
            // names all use that exact spelling. SourceName must keep matching the entity member,
            // so the spelling cannot change here alone.
            this.componResponsavelConsultaFinEntga.EKControl = this.cpoResponsavelConsultaFinEntga;
            ((BrabevexField)this.componResponsavelConsultaFinEntga).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelConsultaFinEntga_Validating);
            ((BrabevexField)this.componResponsavelConsultaFinEntga).GotFocusHandler = new System.EventHandler(this.cpoResponsavelConsultaFinEntga_GotFocus);
            // This search button belongs to an editable but optional lookup. Required is false
            // below, so the user may open the selector or leave the field blank without the
            // component demanding a value.
            this.componResponsavelConsultaFinEntga.SearchControl = this.btnResponsavelConsultaFinEntga;
            // lblResponsavelConsultaFinEntgaPF keeps the same Entga spelling as the key box
            // cpoResponsavelConsultaFinEntga it pairs with. Renaming either control means renaming
            // this assignment too.
            this.componResponsavelConsultaFinEntga.PFControl = this.lblResponsavelConsultaFinEntgaPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelConsultaFinEntga)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelConsultaFinEntga)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			
			// This is the same e-SGE Responsavel server provider as the authorisation lookup, but
			// each lookup builds its own BrabevexProviderInfo instance here rather than sharing
			// one object between components.
			this.componResponsavelConsultaFinEntga.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// The caption identifies the financial-check responsible person. Because each lookup
			// creates its own provider, changing the selector class on this line affects this
			// field only and leaves the other eight Responsavel lookups as they were.
			this.componResponsavelConsultaFinEntga.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável Consulta Financeira Entrega");
			// Expand mirrors the search just above with FrmResponsavel in place of SelResponsavel,
			// so both carry the caption Responsável Consulta Financeira Entrega.
			this.componResponsavelConsultaFinEntga.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável Consulta Financeira Entrega");
			
			

            // The debt-confession flag is required. Its amount, in the next component, is required
            // as well.
            this.componConfissaoDivida = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            ((BrabevexField)this.componConfissaoDivida).Name = "ConfissaoDivida";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componConfissaoDivida)).SourceName = "ConfissaoDivida";
            ((BrabevexField)this.componConfissaoDivida).Container = this.componBrabevexFrm;
            // This is the checkbox for the debt-confession flag. The flag, the released amount and
            // the term date are configured one after another, but this method sets no link between
            // them. Any dependency of the amount or the date on the flag is not expressed in this
            // configuration.
            this.componConfissaoDivida.EKControl = this.cpoConfissaoDivida;
            ((BrabevexField)this.componConfissaoDivida).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoConfissaoDivida_Validating);
            ((BrabevexField)this.componConfissaoDivida).GotFocusHandler = new System.EventHandler(this.cpoConfissaoDivida_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componConfissaoDivida)).Required = true;
			

            // The released debt-confession amount is required and uses the currency primitive.
            // Unlike most amounts on this screen it stays enabled.
            this.componValorLiberadoConfissao = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componValorLiberadoConfissao).Name = "ValorLiberadoConfissao";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorLiberadoConfissao)).SourceName = "ValorLiberadoConfissao";
            ((BrabevexField)this.componValorLiberadoConfissao).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorLiberadoConfissao).LabelControl = this.lblValorLiberadoConfissao;
            ((BrabevexText)this.componValorLiberadoConfissao).EKControl = this.cpoValorLiberadoConfissao;
            ((BrabevexField)this.componValorLiberadoConfissao).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorLiberadoConfissao_Validating);
            ((BrabevexField)this.componValorLiberadoConfissao).GotFocusHandler = new System.EventHandler(this.cpoValorLiberadoConfissao_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorLiberadoConfissao)).Required = true;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorLiberadoConfissao)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			

            // The term date is optional and editable. Unlike the flag and amount just above, it is
            // not required, so it may stay empty even when both of those are filled.
            this.componDataTermoConfissaoDivida = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataTermoConfissaoDivida).Name = "DataTermoConfissaoDivida";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataTermoConfissaoDivida)).SourceName = "DataTermoConfissaoDivida";
            ((BrabevexField)this.componDataTermoConfissaoDivida).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataTermoConfissaoDivida).LabelControl = this.lblDataTermoConfissaoDivida;
            ((BrabevexText)this.componDataTermoConfissaoDivida).EKControl = this.cpoDataTermoConfissaoDivida;
            ((BrabevexField)this.componDataTermoConfissaoDivida).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataTermoConfissaoDivida_Validating);
            ((BrabevexField)this.componDataTermoConfissaoDivida).GotFocusHandler = new System.EventHandler(this.cpoDataTermoConfissaoDivida_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataTermoConfissaoDivida)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataTermoConfissaoDivida)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The development's expected delivery date is shown read-only.
            this.componDataPrevisaoEntregaEmpreendiment = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataPrevisaoEntregaEmpreendiment).Name = "DataPrevisaoEntregaEmpreendiment";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPrevisaoEntregaEmpreendiment)).SourceName = "DataPrevisaoEntregaEmpreendiment";
            ((BrabevexField)this.componDataPrevisaoEntregaEmpreendiment).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataPrevisaoEntregaEmpreendiment).LabelControl = this.lblDataPrevisaoEntregaEmpreendiment;
            ((BrabevexText)this.componDataPrevisaoEntregaEmpreendiment).EKControl = this.cpoDataPrevisaoEntregaEmpreendiment;
            ((BrabevexField)this.componDataPrevisaoEntregaEmpreendiment).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPrevisaoEntregaEmpreendiment_Validating);
            ((BrabevexField)this.componDataPrevisaoEntregaEmpreendiment).GotFocusHandler = new System.EventHandler(this.cpoDataPrevisaoEntregaEmpreendiment_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPrevisaoEntregaEmpreendiment)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPrevisaoEntregaEmpreendiment)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPrevisaoEntregaEmpreendiment)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The committee checklist points to the same AvaliacaoChecklistVenda entity as the
            // release checklist. It is optional and disabled.
            this.componCheckListComiteClientes = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componCheckListComiteClientes).Name = "CheckListComiteClientes";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListComiteClientes)).SourceName = "CheckListComiteClientes";
            ((BrabevexField)this.componCheckListComiteClientes).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componCheckListComiteClientes).LabelControl = this.lblCheckListComiteClientes;
            // This is the key box for the committee checklist. Its format comes from the
            // BrabevexAutoNum client provider set below, the same primitive as on the release
            // checklist.
            this.componCheckListComiteClientes.EKControl = this.cpoCheckListComiteClientes;
            ((BrabevexField)this.componCheckListComiteClientes).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCheckListComiteClientes_Validating);
            ((BrabevexField)this.componCheckListComiteClientes).GotFocusHandler = new System.EventHandler(this.cpoCheckListComiteClientes_GotFocus);
            // This lookup gets a search button and a PF label like the release checklist, but it
            // differs in two settings: Required stays false and no SearchHandler is assigned.
            this.componCheckListComiteClientes.SearchControl = this.btnCheckListComiteClientes;
            // Each of the three checklist lookups owns a separate PF label:
            // lblCheckListLiberacaoUnidadePF, lblCheckListComiteClientesPF and
            // lblCheckListProcessoVendaPF. Their descriptions are therefore kept in three distinct
            // controls.
            this.componCheckListComiteClientes.PFControl = this.lblCheckListComiteClientesPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListComiteClientes)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListComiteClientes)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListComiteClientes)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			
			// This is the same AvaliacaoChecklistVenda server provider as the release checklist.
			// The committee key refers to the same entity type, not to a committee-specific one.
			this.componCheckListComiteClientes.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AvaliacaoChecklistVenda","","");
			// The form code frm:5272 is the same string on all six checklist search and expand
			// providers (three lookups with two providers each). Only the caption, Check-List
			// Comitê de Clientes here, differs from one lookup to the next.
			this.componCheckListComiteClientes.SearchProvider = new BrabevexProviderInfo("","FrmAvaliacaoChecklistVenda","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","SelAvaliacaoChecklistVenda","","frm:5272","Check-List Comitê de Clientes");
			// The expand provider opens FrmAvaliacaoChecklistVenda for the committee checklist.
			// Among the three checklist expand providers, only the caption string sets this one
			// apart.
			this.componCheckListComiteClientes.ExpandProvider = new BrabevexProviderInfo("","FrmAvaliacaoChecklistVenda","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmAvaliacaoChecklistVenda","","frm:5272","Check-List Comitê de Clientes");
			
			

            // The sales-process checklist uses the same entity and selector again, under its own
            // caption.
            this.componCheckListProcessoVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componCheckListProcessoVenda).Name = "CheckListProcessoVenda";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListProcessoVenda)).SourceName = "CheckListProcessoVenda";
            ((BrabevexField)this.componCheckListProcessoVenda).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componCheckListProcessoVenda).LabelControl = this.lblCheckListProcessoVenda;
            // This is the key box for the sales-process checklist. It is optional and disabled,
            // matching the committee checklist rather than the required release checklist.
            this.componCheckListProcessoVenda.EKControl = this.cpoCheckListProcessoVenda;
            ((BrabevexField)this.componCheckListProcessoVenda).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCheckListProcessoVenda_Validating);
            ((BrabevexField)this.componCheckListProcessoVenda).GotFocusHandler = new System.EventHandler(this.cpoCheckListProcessoVenda_GotFocus);
            // The search button is bound without a SearchHandler, as on the committee checklist. A
            // custom click route for this field would need a SearchHandler assignment like the one
            // on the release checklist.
            this.componCheckListProcessoVenda.SearchControl = this.btnCheckListProcessoVenda;
            // If the designer label were absent, this line would store null in PFControl rather
            // than fail here. Assigning a null field reference does not throw in C#, so a missing
            // control only shows up later, when the component uses it.
            this.componCheckListProcessoVenda.PFControl = this.lblCheckListProcessoVendaPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListProcessoVenda)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListProcessoVenda)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCheckListProcessoVenda)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			
			// This is the third use of the AvaliacaoChecklistVenda server provider. All three
			// checklist fields hold keys of the same entity, in the same BrabevexAutoNum format.
			this.componCheckListProcessoVenda.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AvaliacaoChecklistVenda","","");
			// All three selectors share SelAvaliacaoChecklistVenda and frm:5272, so this caption,
			// Check-List de Venda, is the only argument that differs from the other two checklist
			// searches.
			this.componCheckListProcessoVenda.SearchProvider = new BrabevexProviderInfo("","FrmAvaliacaoChecklistVenda","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","SelAvaliacaoChecklistVenda","","frm:5272","Check-List de Venda");
			// The expand for the sales checklist uses FrmAvaliacaoChecklistVenda as the fourth
			// argument. That is the only difference from the search provider just above.
			this.componCheckListProcessoVenda.ExpandProvider = new BrabevexProviderInfo("","FrmAvaliacaoChecklistVenda","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmAvaliacaoChecklistVenda","","frm:5272","Check-List de Venda");
			
			

            // The bank and client dispatch dates and their protocol numbers are all read-only on
            // this screen.
            this.componDataEnvioContratoBanco = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataEnvioContratoBanco).Name = "DataEnvioContratoBanco";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEnvioContratoBanco)).SourceName = "DataEnvioContratoBanco";
            ((BrabevexField)this.componDataEnvioContratoBanco).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataEnvioContratoBanco).LabelControl = this.lblDataEnvioContratoBanco;
            ((BrabevexText)this.componDataEnvioContratoBanco).EKControl = this.cpoDataEnvioContratoBanco;
            ((BrabevexField)this.componDataEnvioContratoBanco).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEnvioContratoBanco_Validating);
            ((BrabevexField)this.componDataEnvioContratoBanco).GotFocusHandler = new System.EventHandler(this.cpoDataEnvioContratoBanco_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEnvioContratoBanco)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEnvioContratoBanco)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEnvioContratoBanco)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // Protocol numbers use the BrabevexWord primitive with up to 32 characters.
            this.componNumeroProtocoloBanco = new Brabevex.Client.Component.Atomics.BrabevexText();
            ((BrabevexField)this.componNumeroProtocoloBanco).Name = "NumeroProtocoloBanco";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroProtocoloBanco)).SourceName = "NumeroProtocoloBanco";
            ((BrabevexField)this.componNumeroProtocoloBanco).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componNumeroProtocoloBanco).LabelControl = this.lblNumeroProtocoloBanco;
            // This is the key box for the bank protocol number. The v,32 argument set below allows
            // up to 32 characters, against 20 for the bank contract number configured earlier.
            this.componNumeroProtocoloBanco.EKControl = this.cpoNumeroProtocoloBanco;
            ((BrabevexField)this.componNumeroProtocoloBanco).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroProtocoloBanco_Validating);
            ((BrabevexField)this.componNumeroProtocoloBanco).GotFocusHandler = new System.EventHandler(this.cpoNumeroProtocoloBanco_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroProtocoloBanco)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroProtocoloBanco)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroProtocoloBanco)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32", "");
			
			

            // This is the client dispatch date, read-only like the bank dispatch date. The bank
            // pair and the client pair are set up alike, with a disabled date and a disabled
            // BrabevexWord number.
            this.componDataEnvioContratoCliente = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataEnvioContratoCliente).Name = "DataEnvioContratoCliente";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEnvioContratoCliente)).SourceName = "DataEnvioContratoCliente";
            ((BrabevexField)this.componDataEnvioContratoCliente).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataEnvioContratoCliente).LabelControl = this.lblDataEnvioContratoCliente;
            ((BrabevexText)this.componDataEnvioContratoCliente).EKControl = this.cpoDataEnvioContratoCliente;
            ((BrabevexField)this.componDataEnvioContratoCliente).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEnvioContratoCliente_Validating);
            ((BrabevexField)this.componDataEnvioContratoCliente).GotFocusHandler = new System.EventHandler(this.cpoDataEnvioContratoCliente_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEnvioContratoCliente)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEnvioContratoCliente)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEnvioContratoCliente)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // NumeroARCliente is a BrabevexText with the BrabevexWord primitive and a v,32 limit,
            // the same settings as the bank and registry protocol numbers.
            this.componNumeroARCliente = new Brabevex.Client.Component.Atomics.BrabevexText();
            ((BrabevexField)this.componNumeroARCliente).Name = "NumeroARCliente";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroARCliente)).SourceName = "NumeroARCliente";
            ((BrabevexField)this.componNumeroARCliente).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componNumeroARCliente).LabelControl = this.lblNumeroARCliente;
            // Validating and GotFocus handlers are wired here even though Enabled is false below.
            // Every component in this method that has an EKControl gets both handlers, whether or
            // not it can be edited.
            this.componNumeroARCliente.EKControl = this.cpoNumeroARCliente;
            ((BrabevexField)this.componNumeroARCliente).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroARCliente_Validating);
            ((BrabevexField)this.componNumeroARCliente).GotFocusHandler = new System.EventHandler(this.cpoNumeroARCliente_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroARCliente)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroARCliente)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroARCliente)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32", "");
			
			

            // The registry-office filing fields below, from this date down to the pending-issue
            // text, are all disabled.
            this.componDataRegistroContratoCartor = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataRegistroContratoCartor).Name = "DataRegistroContratoCartor";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRegistroContratoCartor)).SourceName = "DataRegistroContratoCartor";
            ((BrabevexField)this.componDataRegistroContratoCartor).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataRegistroContratoCartor).LabelControl = this.lblDataRegistroContratoCartor;
            ((BrabevexText)this.componDataRegistroContratoCartor).EKControl = this.cpoDataRegistroContratoCartor;
            ((BrabevexField)this.componDataRegistroContratoCartor).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRegistroContratoCartor_Validating);
            ((BrabevexField)this.componDataRegistroContratoCartor).GotFocusHandler = new System.EventHandler(this.cpoDataRegistroContratoCartor_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRegistroContratoCartor)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRegistroContratoCartor)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRegistroContratoCartor)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // This lookup is read-only, yet a selector and an expand form are still configured for
            // it, so those providers are available even though the field starts disabled.
            this.componResponsavelRegistroContrato = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componResponsavelRegistroContrato).Name = "ResponsavelRegistroContrato";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelRegistroContrato)).SourceName = "ResponsavelRegistroContrato";
            ((BrabevexField)this.componResponsavelRegistroContrato).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componResponsavelRegistroContrato).LabelControl = this.lblResponsavelRegistroContrato;
            // The key box takes a Responsavel key in the v,15 string format, like every
            // Responsavel key on the screen.
            this.componResponsavelRegistroContrato.EKControl = this.cpoResponsavelRegistroContrato;
            ((BrabevexField)this.componResponsavelRegistroContrato).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelRegistroContrato_Validating);
            ((BrabevexField)this.componResponsavelRegistroContrato).GotFocusHandler = new System.EventHandler(this.cpoResponsavelRegistroContrato_GotFocus);
            // Every disabled lookup on this screen keeps its SearchControl binding. If one is
            // enabled from code later, no extra button binding is needed here.
            this.componResponsavelRegistroContrato.SearchControl = this.btnResponsavelRegistroContrato;
            // The label, PF label, button and key box of each lookup must be distinct controls.
            // Binding one control to two components would let both components write to it.
            this.componResponsavelRegistroContrato.PFControl = this.lblResponsavelRegistroContratoPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelRegistroContrato)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelRegistroContrato)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelRegistroContrato)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			
			// Of the nine Responsavel lookups, four are disabled like this one: the registry,
			// signature-representative, analysis and document-check lookups. The other five are
			// editable.
			this.componResponsavelRegistroContrato.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// The caption is Responsável Registro. The selector class, namespace and form code
			// match those of the other Responsavel selectors.
			this.componResponsavelRegistroContrato.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável Registro");
			// This is the expand counterpart of the registry selector. It differs only in
			// FrmResponsavel as the fourth argument.
			this.componResponsavelRegistroContrato.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável Registro");
			
			

            // The registry office is picked from Credor records. Its key is made of two parts, a
            // word of up to 10 characters and a natural number of up to 6 digits, which is why two
            // client providers are set.
            this.componCartorio = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componCartorio).Name = "Cartorio";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCartorio)).SourceName = "Cartorio";
            ((BrabevexField)this.componCartorio).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componCartorio).LabelControl = this.lblCartorio;
            // The key is composite. ClientProviders[0] below is a BrabevexWord of up to 10
            // characters and ClientProviders[1] is a BrabevexNatural of up to 6 digits. The
            // largest key is therefore a 10-character word with a number up to 999999.
            this.componCartorio.EKControl = this.cpoCartorio;
            ((BrabevexField)this.componCartorio).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCartorio_Validating);
            ((BrabevexField)this.componCartorio).GotFocusHandler = new System.EventHandler(this.cpoCartorio_GotFocus);
            // This is the button for the Credor selector. The field is optional and disabled, so
            // the registry office may remain blank.
            this.componCartorio.SearchControl = this.btnCartorio;
            // The controls are named after Cartorio, while the entity behind them is Credor. The
            // field name and the entity name differ for this lookup.
            this.componCartorio.PFControl = this.lblCartorioPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCartorio)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCartorio)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCartorio)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componCartorio)).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			
			// The registry office is stored as a Credor, not as a separate entity, so the search
			// uses the creditor selector form.
			this.componCartorio.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			// This is the only lookup here that uses SelCredor and the frm:275 form code. Its
			// caption is Cartório.
			this.componCartorio.SearchProvider = new BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","frm:275","Cartório");
			// Expanding opens FrmCredor with the same Cartório caption, so a registry office
			// record is opened in the creditor form.
			this.componCartorio.ExpandProvider = new BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","FrmCredor","","frm:275","Cartório");
			
			

            // The dispatch-authorisation date sits among the registry-office fields and, like
            // them, sets Enabled to false and Required to false.
            this.componDataAutorizacaoEnvio = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataAutorizacaoEnvio).Name = "DataAutorizacaoEnvio";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAutorizacaoEnvio)).SourceName = "DataAutorizacaoEnvio";
            ((BrabevexField)this.componDataAutorizacaoEnvio).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataAutorizacaoEnvio).LabelControl = this.lblDataAutorizacaoEnvio;
            ((BrabevexText)this.componDataAutorizacaoEnvio).EKControl = this.cpoDataAutorizacaoEnvio;
            ((BrabevexField)this.componDataAutorizacaoEnvio).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAutorizacaoEnvio_Validating);
            ((BrabevexField)this.componDataAutorizacaoEnvio).GotFocusHandler = new System.EventHandler(this.cpoDataAutorizacaoEnvio_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAutorizacaoEnvio)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAutorizacaoEnvio)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAutorizacaoEnvio)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The registry entry date is read-only and optional, and it is displayed with the
            // BrabevexDate primitive.
            this.componDataEntradaCartorio = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataEntradaCartorio).Name = "DataEntradaCartorio";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEntradaCartorio)).SourceName = "DataEntradaCartorio";
            ((BrabevexField)this.componDataEntradaCartorio).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataEntradaCartorio).LabelControl = this.lblDataEntradaCartorio;
            ((BrabevexText)this.componDataEntradaCartorio).EKControl = this.cpoDataEntradaCartorio;
            ((BrabevexField)this.componDataEntradaCartorio).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEntradaCartorio_Validating);
            ((BrabevexField)this.componDataEntradaCartorio).GotFocusHandler = new System.EventHandler(this.cpoDataEntradaCartorio_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEntradaCartorio)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEntradaCartorio)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEntradaCartorio)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The expected registry delivery date uses the same BrabevexDate primitive as the
            // entry date above, so the two share one date format.
            this.componDataPrevistaEntregaCartorio = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataPrevistaEntregaCartorio).Name = "DataPrevistaEntregaCartorio";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPrevistaEntregaCartorio)).SourceName = "DataPrevistaEntregaCartorio";
            ((BrabevexField)this.componDataPrevistaEntregaCartorio).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataPrevistaEntregaCartorio).LabelControl = this.lblDataPrevistaEntregaCartorio;
            ((BrabevexText)this.componDataPrevistaEntregaCartorio).EKControl = this.cpoDataPrevistaEntregaCartorio;
            ((BrabevexField)this.componDataPrevistaEntregaCartorio).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPrevistaEntregaCartorio_Validating);
            ((BrabevexField)this.componDataPrevistaEntregaCartorio).GotFocusHandler = new System.EventHandler(this.cpoDataPrevistaEntregaCartorio_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPrevistaEntregaCartorio)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPrevistaEntregaCartorio)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPrevistaEntregaCartorio)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The registry protocol number is a BrabevexText with the BrabevexWord primitive and a
            // 32-character limit. That is the third field on the screen with v,32.
            this.componNumeroProtocoloCartorio = new Brabevex.Client.Component.Atomics.BrabevexText();
            ((BrabevexField)this.componNumeroProtocoloCartorio).Name = "NumeroProtocoloCartorio";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroProtocoloCartorio)).SourceName = "NumeroProtocoloCartorio";
            ((BrabevexField)this.componNumeroProtocoloCartorio).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componNumeroProtocoloCartorio).LabelControl = this.lblNumeroProtocoloCartorio;
            // The component is disabled and not required, so an empty registry protocol number is
            // accepted.
            this.componNumeroProtocoloCartorio.EKControl = this.cpoNumeroProtocoloCartorio;
            ((BrabevexField)this.componNumeroProtocoloCartorio).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroProtocoloCartorio_Validating);
            ((BrabevexField)this.componNumeroProtocoloCartorio).GotFocusHandler = new System.EventHandler(this.cpoNumeroProtocoloCartorio_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroProtocoloCartorio)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroProtocoloCartorio)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componNumeroProtocoloCartorio)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,32", "");
			
			

            // The fee payment date is optional, while the fee amount that follows is required. A
            // record can therefore carry an amount without a payment date.
            this.componDataPagamentoTaxasCartorio = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataPagamentoTaxasCartorio).Name = "DataPagamentoTaxasCartorio";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPagamentoTaxasCartorio)).SourceName = "DataPagamentoTaxasCartorio";
            ((BrabevexField)this.componDataPagamentoTaxasCartorio).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataPagamentoTaxasCartorio).LabelControl = this.lblDataPagamentoTaxasCartorio;
            ((BrabevexText)this.componDataPagamentoTaxasCartorio).EKControl = this.cpoDataPagamentoTaxasCartorio;
            ((BrabevexField)this.componDataPagamentoTaxasCartorio).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPagamentoTaxasCartorio_Validating);
            ((BrabevexField)this.componDataPagamentoTaxasCartorio).GotFocusHandler = new System.EventHandler(this.cpoDataPagamentoTaxasCartorio_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPagamentoTaxasCartorio)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPagamentoTaxasCartorio)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPagamentoTaxasCartorio)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The registry fee amount is required but disabled. Its value has to come from code or
            // from the loaded record, because the user cannot enter it.
            this.componValorTaxasCartorio = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componValorTaxasCartorio).Name = "ValorTaxasCartorio";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorTaxasCartorio)).SourceName = "ValorTaxasCartorio";
            ((BrabevexField)this.componValorTaxasCartorio).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorTaxasCartorio).LabelControl = this.lblValorTaxasCartorio;
            ((BrabevexText)this.componValorTaxasCartorio).EKControl = this.cpoValorTaxasCartorio;
            ((BrabevexField)this.componValorTaxasCartorio).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorTaxasCartorio_Validating);
            ((BrabevexField)this.componValorTaxasCartorio).GotFocusHandler = new System.EventHandler(this.cpoValorTaxasCartorio_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorTaxasCartorio)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorTaxasCartorio)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorTaxasCartorio)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			

            // The pending-issue notes for the registry office are read-only text.
            this.componRelatoPendenciaCartorio = new Brabevex.Client.Component.Atomics.BrabevexText();
            ((BrabevexField)this.componRelatoPendenciaCartorio).Name = "RelatoPendenciaCartorio";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRelatoPendenciaCartorio)).SourceName = "RelatoPendenciaCartorio";
            ((BrabevexField)this.componRelatoPendenciaCartorio).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componRelatoPendenciaCartorio).LabelControl = this.lblRelatoPendenciaCartorio;
            // The pending-notes box uses the BrabevexText primitive with an empty length argument.
            // The BrabevexWord fields, by contrast, pass an explicit v,n limit.
            this.componRelatoPendenciaCartorio.EKControl = this.cpoRelatoPendenciaCartorio;
            ((BrabevexField)this.componRelatoPendenciaCartorio).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRelatoPendenciaCartorio_Validating);
            ((BrabevexField)this.componRelatoPendenciaCartorio).GotFocusHandler = new System.EventHandler(this.cpoRelatoPendenciaCartorio_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRelatoPendenciaCartorio)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRelatoPendenciaCartorio)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRelatoPendenciaCartorio)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			
			

            // The transfer-tax request, return and payment dates are all read-only.
            this.componDataSolicitacaoGuiaITBI = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataSolicitacaoGuiaITBI).Name = "DataSolicitacaoGuiaITBI";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataSolicitacaoGuiaITBI)).SourceName = "DataSolicitacaoGuiaITBI";
            ((BrabevexField)this.componDataSolicitacaoGuiaITBI).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataSolicitacaoGuiaITBI).LabelControl = this.lblDataSolicitacaoGuiaITBI;
            ((BrabevexText)this.componDataSolicitacaoGuiaITBI).EKControl = this.cpoDataSolicitacaoGuiaITBI;
            ((BrabevexField)this.componDataSolicitacaoGuiaITBI).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataSolicitacaoGuiaITBI_Validating);
            ((BrabevexField)this.componDataSolicitacaoGuiaITBI).GotFocusHandler = new System.EventHandler(this.cpoDataSolicitacaoGuiaITBI_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataSolicitacaoGuiaITBI)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataSolicitacaoGuiaITBI)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataSolicitacaoGuiaITBI)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // DataRetornoPrefeitura is read-only and optional. It sits between the ITBI request
            // date and the ITBI payment date.
            this.componDataRetornoPrefeitura = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataRetornoPrefeitura).Name = "DataRetornoPrefeitura";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRetornoPrefeitura)).SourceName = "DataRetornoPrefeitura";
            ((BrabevexField)this.componDataRetornoPrefeitura).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataRetornoPrefeitura).LabelControl = this.lblDataRetornoPrefeitura;
            ((BrabevexText)this.componDataRetornoPrefeitura).EKControl = this.cpoDataRetornoPrefeitura;
            ((BrabevexField)this.componDataRetornoPrefeitura).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRetornoPrefeitura_Validating);
            ((BrabevexField)this.componDataRetornoPrefeitura).GotFocusHandler = new System.EventHandler(this.cpoDataRetornoPrefeitura_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRetornoPrefeitura)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRetornoPrefeitura)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRetornoPrefeitura)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The ITBI payment date is optional, as are all three ITBI dates. The ITBI amount that
            // follows is required.
            this.componDataPagamentoGuiaITBI = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataPagamentoGuiaITBI).Name = "DataPagamentoGuiaITBI";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPagamentoGuiaITBI)).SourceName = "DataPagamentoGuiaITBI";
            ((BrabevexField)this.componDataPagamentoGuiaITBI).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataPagamentoGuiaITBI).LabelControl = this.lblDataPagamentoGuiaITBI;
            ((BrabevexText)this.componDataPagamentoGuiaITBI).EKControl = this.cpoDataPagamentoGuiaITBI;
            ((BrabevexField)this.componDataPagamentoGuiaITBI).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataPagamentoGuiaITBI_Validating);
            ((BrabevexField)this.componDataPagamentoGuiaITBI).GotFocusHandler = new System.EventHandler(this.cpoDataPagamentoGuiaITBI_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPagamentoGuiaITBI)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPagamentoGuiaITBI)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataPagamentoGuiaITBI)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The transfer-tax amount is required but disabled, like the registry fees.
            this.componValorGuiaITBI = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componValorGuiaITBI).Name = "ValorGuiaITBI";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorGuiaITBI)).SourceName = "ValorGuiaITBI";
            ((BrabevexField)this.componValorGuiaITBI).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorGuiaITBI).LabelControl = this.lblValorGuiaITBI;
            ((BrabevexText)this.componValorGuiaITBI).EKControl = this.cpoValorGuiaITBI;
            ((BrabevexField)this.componValorGuiaITBI).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorGuiaITBI_Validating);
            ((BrabevexField)this.componValorGuiaITBI).GotFocusHandler = new System.EventHandler(this.cpoValorGuiaITBI_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorGuiaITBI)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorGuiaITBI)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorGuiaITBI)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			

            // The registry pre-calculation amount is the only one of the eleven currency amounts
            // on this screen whose Required flag is false. Like most of them, it is disabled.
            this.componValorPreCalculoRegistro = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componValorPreCalculoRegistro).Name = "ValorPreCalculoRegistro";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorPreCalculoRegistro)).SourceName = "ValorPreCalculoRegistro";
            ((BrabevexField)this.componValorPreCalculoRegistro).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorPreCalculoRegistro).LabelControl = this.lblValorPreCalculoRegistro;
            ((BrabevexText)this.componValorPreCalculoRegistro).EKControl = this.cpoValorPreCalculoRegistro;
            ((BrabevexField)this.componValorPreCalculoRegistro).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorPreCalculoRegistro_Validating);
            ((BrabevexField)this.componValorPreCalculoRegistro).GotFocusHandler = new System.EventHandler(this.cpoValorPreCalculoRegistro_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorPreCalculoRegistro)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorPreCalculoRegistro)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorPreCalculoRegistro)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			

            // The contract lookup is a PropostaVendaUnidade with a two-part key, a word of up to
            // 10 characters and a natural number of up to 9 digits. It is also the form's
            // description-line component.
            this.componProposta = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componProposta).Name = "Proposta";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componProposta)).SourceName = "Proposta";
            ((BrabevexField)this.componProposta).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componProposta).LabelControl = this.lblProposta;
            // This is the composite key box for the contract. The word part, up to 10 characters,
            // comes from ClientProviders[0], and the natural part, up to 9 digits, from
            // ClientProviders[1]. That is three digits more than the registry-office key allows (9
            // against 6).
            this.componProposta.EKControl = this.cpoProposta;
            ((BrabevexField)this.componProposta).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProposta_Validating);
            ((BrabevexField)this.componProposta).GotFocusHandler = new System.EventHandler(this.cpoProposta_GotFocus);
            // The contract's search button is bound even though the field is disabled and
            // optional.
            this.componProposta.SearchControl = this.btnProposta;
            // componProposta is also placed in DescLineCompons at the end of this method. It must
            // be created here first, or that later assignment would store null.
            this.componProposta.PFControl = this.lblPropostaPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componProposta)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componProposta)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componProposta)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componProposta)).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			
			// The proposal entity lives in the customer-portfolio namespace, not in the
			// sales-funnel one.
			this.componProposta.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","PropostaVendaUnidade","","");
			// The selector SelPropostaVendaUnidade comes from the CarteiraClientes front-end
			// namespace, not from the FunilVendas front-end namespace that the checklist selectors
			// use.
			this.componProposta.SearchProvider = new BrabevexProviderInfo("","FrmPropostaVendaUnidade","PelsaZa.SGE.CarteiraClientes.Fronteira","SelPropostaVendaUnidade","","frm:4429","Contrato");
			// Expand opens FrmPropostaVendaUnidade with the caption Contrato and form code
			// frm:4429. It is identical to the search provider apart from the class.
			this.componProposta.ExpandProvider = new BrabevexProviderInfo("","FrmPropostaVendaUnidade","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmPropostaVendaUnidade","","frm:4429","Contrato");
			
			

            // The contract status is a SituacaoPropostaVenda record with a key of up to two
            // characters. It is read-only.
            this.componSituacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componSituacao).Name = "Situacao";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSituacao)).SourceName = "Situacao";
            ((BrabevexField)this.componSituacao).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componSituacao).LabelControl = this.lblSituacao;
            // This is the status key box with a v,2 limit. That is the same two-character width
            // used by the ResultadoConsultaFinEntrega code and the TipoAgendamento grid columns.
            this.componSituacao.EKControl = this.cpoSituacao;
            ((BrabevexField)this.componSituacao).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSituacao_Validating);
            ((BrabevexField)this.componSituacao).GotFocusHandler = new System.EventHandler(this.cpoSituacao_GotFocus);
            // The status search button is present even though the field is disabled and optional.
            this.componSituacao.SearchControl = this.btnSituacao;
            // Situacao is a BrabevexUserObject, not a BrabevexAppObject, so unlike the enumeration
            // fields it has a search button and a PF label.
            this.componSituacao.PFControl = this.lblSituacaoPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSituacao)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSituacao)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSituacao)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			
			// SituacaoPropostaVenda is an e-SGE entity. Every entity lookup in this method uses
			// BrabevexUserObject, while every enumeration uses BrabevexAppObject.
			this.componSituacao.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","SituacaoPropostaVenda","","");
			// The search opens SelSituacaoPropostaVenda under frm:4419, another selector from the
			// CarteiraClientes front-end namespace.
			this.componSituacao.SearchProvider = new BrabevexProviderInfo("","FrmSituacaoPropostaVenda","PelsaZa.SGE.CarteiraClientes.Fronteira","SelSituacaoPropostaVenda","","frm:4419","Situação Contrato");
			// Expand opens FrmSituacaoPropostaVenda with the same caption, Situação Contrato.
			this.componSituacao.ExpandProvider = new BrabevexProviderInfo("","FrmSituacaoPropostaVenda","PelsaZa.SGE.CarteiraClientes.Fronteira","FrmSituacaoPropostaVenda","","frm:4419","Situação Contrato");
			
			

            // The contract number is a natural number of up to 9 digits, shown read-only.
            this.componContratoNumero = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componContratoNumero).Name = "ContratoNumero";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContratoNumero)).SourceName = "ContratoNumero";
            ((BrabevexField)this.componContratoNumero).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componContratoNumero).LabelControl = this.lblContratoNumero;
            ((BrabevexText)this.componContratoNumero).EKControl = this.cpoContratoNumero;
            ((BrabevexField)this.componContratoNumero).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoNumero_Validating);
            ((BrabevexField)this.componContratoNumero).GotFocusHandler = new System.EventHandler(this.cpoContratoNumero_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContratoNumero)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContratoNumero)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContratoNumero)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			
			

            // The contract date is read-only. The contract's number, date, signature date and
            // representative are all disabled on this screen.
            this.componContratoData = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componContratoData).Name = "ContratoData";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContratoData)).SourceName = "ContratoData";
            ((BrabevexField)this.componContratoData).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componContratoData).LabelControl = this.lblContratoData;
            ((BrabevexText)this.componContratoData).EKControl = this.cpoContratoData;
            ((BrabevexField)this.componContratoData).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoData_Validating);
            ((BrabevexField)this.componContratoData).GotFocusHandler = new System.EventHandler(this.cpoContratoData_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContratoData)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContratoData)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContratoData)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The signature date is read-only and optional and uses the BrabevexDate primitive.
            this.componDataAssinatura = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataAssinatura).Name = "DataAssinatura";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAssinatura)).SourceName = "DataAssinatura";
            ((BrabevexField)this.componDataAssinatura).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataAssinatura).LabelControl = this.lblDataAssinatura;
            ((BrabevexText)this.componDataAssinatura).EKControl = this.cpoDataAssinatura;
            ((BrabevexField)this.componDataAssinatura).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAssinatura_Validating);
            ((BrabevexField)this.componDataAssinatura).GotFocusHandler = new System.EventHandler(this.cpoDataAssinatura_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAssinatura)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAssinatura)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAssinatura)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // Read-only Responsavel lookup for the representative who signed.
            this.componRepresentanteAssinatura = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componRepresentanteAssinatura).Name = "RepresentanteAssinatura";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRepresentanteAssinatura)).SourceName = "RepresentanteAssinatura";
            ((BrabevexField)this.componRepresentanteAssinatura).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componRepresentanteAssinatura).LabelControl = this.lblRepresentanteAssinatura;
            // This is the key box for the signing representative, a Responsavel key of up to 15
            // characters.
            this.componRepresentanteAssinatura.EKControl = this.cpoRepresentanteAssinatura;
            ((BrabevexField)this.componRepresentanteAssinatura).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRepresentanteAssinatura_Validating);
            ((BrabevexField)this.componRepresentanteAssinatura).GotFocusHandler = new System.EventHandler(this.cpoRepresentanteAssinatura_GotFocus);
            // The search button is bound even though Enabled is false below, the same as every
            // other disabled lookup here.
            this.componRepresentanteAssinatura.SearchControl = this.btnRepresentanteAssinatura;
            // The PF label follows the lbl plus field name plus PF naming used by every lookup in
            // this method.
            this.componRepresentanteAssinatura.PFControl = this.lblRepresentanteAssinaturaPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRepresentanteAssinatura)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRepresentanteAssinatura)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRepresentanteAssinatura)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			
			// This is the Responsavel server provider for the representative, a separate instance
			// with the same arguments as the other eight.
			this.componRepresentanteAssinatura.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// The caption is Representante da Assinatura. Only this text differs from the other
			// Responsavel selectors.
			this.componRepresentanteAssinatura.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Representante da Assinatura");
			// The expand provider uses FrmResponsavel with the same caption as the search
			// provider.
			this.componRepresentanteAssinatura.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Representante da Assinatura");
			
			

            // Required boolean, disabled, so it only reflects the loaded value.
            this.componDemandaMinima = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            ((BrabevexField)this.componDemandaMinima).Name = "DemandaMinima";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDemandaMinima)).SourceName = "DemandaMinima";
            ((BrabevexField)this.componDemandaMinima).Container = this.componBrabevexFrm;
            // DemandaMinima is one of four booleans that are both required and disabled. The
            // others are ProcessoDiferenciado, UtilizaFGTS and DocumentacaoDisponivelFGTS.
            this.componDemandaMinima.EKControl = this.cpoDemandaMinima;
            ((BrabevexField)this.componDemandaMinima).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDemandaMinima_Validating);
            ((BrabevexField)this.componDemandaMinima).GotFocusHandler = new System.EventHandler(this.cpoDemandaMinima_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDemandaMinima)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDemandaMinima)).Enabled = false;
			

            // The bank contract issue date is read-only. It is the last single field configured
            // before the two grids are built.
            this.componDataEmissaoContratoBanco = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataEmissaoContratoBanco).Name = "DataEmissaoContratoBanco";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEmissaoContratoBanco)).SourceName = "DataEmissaoContratoBanco";
            ((BrabevexField)this.componDataEmissaoContratoBanco).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataEmissaoContratoBanco).LabelControl = this.lblDataEmissaoContratoBanco;
            ((BrabevexText)this.componDataEmissaoContratoBanco).EKControl = this.cpoDataEmissaoContratoBanco;
            ((BrabevexField)this.componDataEmissaoContratoBanco).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEmissaoContratoBanco_Validating);
            ((BrabevexField)this.componDataEmissaoContratoBanco).GotFocusHandler = new System.EventHandler(this.cpoDataEmissaoContratoBanco_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEmissaoContratoBanco)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEmissaoContratoBanco)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEmissaoContratoBanco)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			


			//Compounds
            this.componDgAgendamentoMinuta = new Brabevex.Client.Component.Compounds.BrabevexGrid();
            // Hidden, required key column of each appointment row. Its print length of 0 keeps it
            // out of printed output.
            this.componDgAgendamentoMinutaAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
            ((BrabevexColumn)this.componDgAgendamentoMinutaAutoId).Name = "AutoId";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaAutoId)).SourceName = "AutoId";
            ((BrabevexColumn)this.componDgAgendamentoMinutaAutoId).Container = this.componDgAgendamentoMinuta;
            ((BrabevexColumn)this.componDgAgendamentoMinutaAutoId).Label = "AutoId";
            ((BrabevexColumn)this.componDgAgendamentoMinutaAutoId).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.direita;
            ((BrabevexColumn)this.componDgAgendamentoMinutaAutoId).DataLength = 9;
            ((BrabevexColumn)this.componDgAgendamentoMinutaAutoId).PfLength = 0;
            ((BrabevexColumn)this.componDgAgendamentoMinutaAutoId).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaAutoId)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaAutoId)).Visible = false;
			
            // The appointment date column, displayed with the BrabevexDate primitive.
            this.componDgAgendamentoMinutaDataAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
            ((BrabevexColumn)this.componDgAgendamentoMinutaDataAgendamento).Name = "DataAgendamento";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaDataAgendamento)).SourceName = "DataAgendamento";
            ((BrabevexColumn)this.componDgAgendamentoMinutaDataAgendamento).Container = this.componDgAgendamentoMinuta;
            ((BrabevexColumn)this.componDgAgendamentoMinutaDataAgendamento).Label = "Data do Agendamento";
            ((BrabevexColumn)this.componDgAgendamentoMinutaDataAgendamento).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.esquerda;
            ((BrabevexColumn)this.componDgAgendamentoMinutaDataAgendamento).DataLength = 10;
            ((BrabevexColumn)this.componDgAgendamentoMinutaDataAgendamento).PfLength = 19;
            ((BrabevexColumn)this.componDgAgendamentoMinutaDataAgendamento).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaDataAgendamento)).Required = true;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaDataAgendamento)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
            // The hour is kept in a numeric column but shown with the BrabevexTime primitive. The
            // data length of 8 leaves room for the full time text.
            this.componDgAgendamentoMinutaHoraAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            ((BrabevexColumn)this.componDgAgendamentoMinutaHoraAgendamento).Name = "HoraAgendamento";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaHoraAgendamento)).SourceName = "HoraAgendamento";
            ((BrabevexColumn)this.componDgAgendamentoMinutaHoraAgendamento).Container = this.componDgAgendamentoMinuta;
            ((BrabevexColumn)this.componDgAgendamentoMinutaHoraAgendamento).Label = "Hora de Agendamento";
            ((BrabevexColumn)this.componDgAgendamentoMinutaHoraAgendamento).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.esquerda;
            ((BrabevexColumn)this.componDgAgendamentoMinutaHoraAgendamento).DataLength = 8;
            ((BrabevexColumn)this.componDgAgendamentoMinutaHoraAgendamento).PfLength = 19;
            ((BrabevexColumn)this.componDgAgendamentoMinutaHoraAgendamento).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaHoraAgendamento)).Required = true;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaHoraAgendamento)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			
            // Boolean columns have a data length of 1 and are centred.
            this.componDgAgendamentoMinutaAgendamentoConfirmado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
            ((BrabevexColumn)this.componDgAgendamentoMinutaAgendamentoConfirmado).Name = "AgendamentoConfirmado";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaAgendamentoConfirmado)).SourceName = "AgendamentoConfirmado";
            ((BrabevexColumn)this.componDgAgendamentoMinutaAgendamentoConfirmado).Container = this.componDgAgendamentoMinuta;
            ((BrabevexColumn)this.componDgAgendamentoMinutaAgendamentoConfirmado).Label = "Agendamento Confirmado";
            ((BrabevexColumn)this.componDgAgendamentoMinutaAgendamentoConfirmado).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.centro;
            ((BrabevexColumn)this.componDgAgendamentoMinutaAgendamentoConfirmado).DataLength = 1;
            ((BrabevexColumn)this.componDgAgendamentoMinutaAgendamentoConfirmado).PfLength = 22;
            ((BrabevexColumn)this.componDgAgendamentoMinutaAgendamentoConfirmado).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaAgendamentoConfirmado)).Required = true;
			
            // The second boolean column has the same alignment, DataLength and Required setting as
            // AgendamentoConfirmado. Apart from name and label, only its PfLength differs: 17
            // instead of 22.
            this.componDgAgendamentoMinutaVisitaConfirmada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
            ((BrabevexColumn)this.componDgAgendamentoMinutaVisitaConfirmada).Name = "VisitaConfirmada";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaVisitaConfirmada)).SourceName = "VisitaConfirmada";
            ((BrabevexColumn)this.componDgAgendamentoMinutaVisitaConfirmada).Container = this.componDgAgendamentoMinuta;
            ((BrabevexColumn)this.componDgAgendamentoMinutaVisitaConfirmada).Label = "Visita Confirmada";
            ((BrabevexColumn)this.componDgAgendamentoMinutaVisitaConfirmada).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.centro;
            ((BrabevexColumn)this.componDgAgendamentoMinutaVisitaConfirmada).DataLength = 1;
            ((BrabevexColumn)this.componDgAgendamentoMinutaVisitaConfirmada).PfLength = 17;
            ((BrabevexColumn)this.componDgAgendamentoMinutaVisitaConfirmada).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaVisitaConfirmada)).Required = true;
			
            // The broker column refers to AgenteComercial through a key made of two words, up to
            // 10 and up to 15 characters.
            this.componDgAgendamentoMinutaCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            ((BrabevexColumn)this.componDgAgendamentoMinutaCorretor).Name = "Corretor";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaCorretor)).SourceName = "Corretor";
            ((BrabevexColumn)this.componDgAgendamentoMinutaCorretor).Container = this.componDgAgendamentoMinuta;
            ((BrabevexColumn)this.componDgAgendamentoMinutaCorretor).Label = "Corretor";
            ((BrabevexColumn)this.componDgAgendamentoMinutaCorretor).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.esquerda;
            ((BrabevexColumn)this.componDgAgendamentoMinutaCorretor).DataLength = 9;
            ((BrabevexColumn)this.componDgAgendamentoMinutaCorretor).PfLength = 50;
            ((BrabevexColumn)this.componDgAgendamentoMinutaCorretor).PfType = 1;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaCorretor)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaCorretor)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaCorretor)).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			
			// Only a server provider is set here, so this column has no search or expand form of
			// its own.
			this.componDgAgendamentoMinutaCorretor.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");
			
            // The hidden FunilVenda column links each row to its funnel record. The expand filters
            // compare against this column.
            this.componDgAgendamentoMinutaFunilVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            ((BrabevexColumn)this.componDgAgendamentoMinutaFunilVenda).Name = "FunilVenda";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaFunilVenda)).SourceName = "FunilVenda";
            ((BrabevexColumn)this.componDgAgendamentoMinutaFunilVenda).Container = this.componDgAgendamentoMinuta;
            ((BrabevexColumn)this.componDgAgendamentoMinutaFunilVenda).Label = "Funil Venda";
            ((BrabevexColumn)this.componDgAgendamentoMinutaFunilVenda).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.esquerda;
            ((BrabevexColumn)this.componDgAgendamentoMinutaFunilVenda).DataLength = 9;
            ((BrabevexColumn)this.componDgAgendamentoMinutaFunilVenda).PfLength = 19;
            ((BrabevexColumn)this.componDgAgendamentoMinutaFunilVenda).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaFunilVenda)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaFunilVenda)).Visible = false;
			
			// The server entity is FunilVendaEmpreendimento, the same class the form itself
			// persists.
			this.componDgAgendamentoMinutaFunilVenda.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FunilVendaEmpreendimento","","");
			
            // The hidden, required type column holds the two-character code that the expand filter
            // compares against.
            this.componDgAgendamentoMinutaTipoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
            ((BrabevexColumn)this.componDgAgendamentoMinutaTipoAgendamento).Name = "TipoAgendamento";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaTipoAgendamento)).SourceName = "TipoAgendamento";
            ((BrabevexColumn)this.componDgAgendamentoMinutaTipoAgendamento).Container = this.componDgAgendamentoMinuta;
            ((BrabevexColumn)this.componDgAgendamentoMinutaTipoAgendamento).Label = "Tipo Agendamento";
            ((BrabevexColumn)this.componDgAgendamentoMinutaTipoAgendamento).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.esquerda;
            ((BrabevexColumn)this.componDgAgendamentoMinutaTipoAgendamento).DataLength = 2;
            ((BrabevexColumn)this.componDgAgendamentoMinutaTipoAgendamento).PfLength = 23;
            ((BrabevexColumn)this.componDgAgendamentoMinutaTipoAgendamento).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaTipoAgendamento)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAgendamentoMinutaTipoAgendamento)).Visible = false;
			
			// The appointment types come from the TipoAgendamentoVendaAtendimento enumeration.
			this.componDgAgendamentoMinutaTipoAgendamento.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","TipoAgendamentoVendaAtendimento","","");
			
            // The grid component is named AgendamentoMinuta, distinct from the signature grid's
            // AssinaturaFormulario.
            this.componDgAgendamentoMinuta.Name = "AgendamentoMinuta";
            // ObjectName repeats Name, and both grids set the two properties to the same string.
            this.componDgAgendamentoMinuta.ObjectName = "AgendamentoMinuta";
            // Both grids bind to the same source collection, "AgendamentosFunil". They are told
            // apart only by the TipoAgendamento value in their expand filters ("MT" here, "SF" for
            // the signature grid), so changing either source name or either filter value mixes the
            // two lists.
            this.componDgAgendamentoMinuta.SourceName = "AgendamentosFunil";
            // Unlike the single fields, the grid's Container takes a BrabevexForm, so the form
            // component is cast. The explicit cast throws InvalidCastException at run time if
            // componBrabevexFrm is not a BrabevexForm.
            this.componDgAgendamentoMinuta.Container = (BrabevexForm)this.componBrabevexFrm;
            // Grids take a LabelControl as fields do, but they are bound to a GridControl instead
            // of an EKControl.
            this.componDgAgendamentoMinuta.LabelControl = this.lblAgendamentoMinuta;
            // This binds the designer grid dgAgendamentoMinuta. Every handler method wired to this
            // grid below carries the dgAgendamentoMinuta_ prefix.
            this.componDgAgendamentoMinuta.GridControl = this.dgAgendamentoMinuta;
            // A dependent grid takes its rows from the record loaded in the form. It has nothing
            // to show until a FunilVendaEmpreendimento record is filled.
            this.componDgAgendamentoMinuta.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.dependent;
            // Expanding opens the appointment form under the "Minuta" caption, with the filters
            // that follow.
            this.componDgAgendamentoMinuta.ExpandProvider = new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmAgendamentoVendaAtendimento","","frm:5147","Minuta");
            // The first expand filter compares FunilVenda by equality as a userObject, with an
            // empty connector and null as its value. The type filter further down instead carries
            // AND and a literal code.
            this.componDgAgendamentoMinuta.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.userObject,null);
            // The second entry has the same column, connector, operator, value type and null value
            // as the first entry.
            this.componDgAgendamentoMinuta.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.userObject,null);
            // This filter joins with "AND" onto the funnel filter and compares the hidden
            // TipoAgendamento column as an application object against the literal "MT". It keeps
            // this grid to draft-contract appointments and must match the code that the
            // TipoAgendamentoVendaAtendimento enumeration uses.
            this.componDgAgendamentoMinuta.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento","AND","=",BrabevexFilterDef.VALUE_TYPE.appObject,"MT");
            // New, edit and delete are all turned off. This grid only displays appointments, and
            // any change is made through the expand form set just above.
            this.componDgAgendamentoMinuta.DisableNew = true;
            // New, edit and delete are disabled on both grids alike, so neither grid allows an
            // action the other does not.
            this.componDgAgendamentoMinuta.DisableEdit = true;
            // All three flags are set together. Leaving any of them false would open that action
            // on a grid whose rows come from the AgendamentosFunil collection it shares with the
            // other grid.
            this.componDgAgendamentoMinuta.DisableDelete = true;
            // Expand and undo go through this form's own handlers. Fill and row mounting are
            // supplied through the Brabevex grid delegates.
            this.componDgAgendamentoMinuta.ExpandHandler = new System.EventHandler(this.dgAgendamentoMinuta_Expand_Click);
            // Undo is still routed to dgAgendamentoMinuta_Undo_Click, even though new, edit and
            // delete are disabled on this grid.
            this.componDgAgendamentoMinuta.UndoHandler = new System.EventHandler(this.dgAgendamentoMinuta_Undo_Click);
            // This uses the BrabevexGridMountColumnsHandler delegate, so the method must match
            // that delegate's signature rather than EventHandler's.
            this.componDgAgendamentoMinuta.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgAgendamentoMinuta_MountColumns);
            // The draft grid has its own fill method, and the signature grid uses
            // dgAssinaturaFormulario_Fill. The two grids are filled by separate methods even
            // though they bind to one source name.
            this.componDgAgendamentoMinuta.FillHandler = new BrabevexGridFillHandler(this.dgAgendamentoMinuta_Fill);
            // Each grid has its own row-mounting method. A change to how rows are built must be
            // made in both methods for the two grids to stay alike.
            this.componDgAgendamentoMinuta.MountRowHandler = new BrabevexGridMountRowHandler(this.dgAgendamentoMinuta_MountRow);
            // The signature grid repeats the draft grid's column layout. Only its name, label,
            // caption and type filter differ.
            this.componDgAssinaturaFormulario = new Brabevex.Client.Component.Compounds.BrabevexGrid();
            // The signature grid was instantiated on the line above, so this column's Container
            // points to a live grid. Creating the column before the grid would store null as its
            // Container.
            this.componDgAssinaturaFormularioAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
            ((BrabevexColumn)this.componDgAssinaturaFormularioAutoId).Name = "AutoId";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioAutoId)).SourceName = "AutoId";
            ((BrabevexColumn)this.componDgAssinaturaFormularioAutoId).Container = this.componDgAssinaturaFormulario;
            ((BrabevexColumn)this.componDgAssinaturaFormularioAutoId).Label = "AutoId";
            ((BrabevexColumn)this.componDgAssinaturaFormularioAutoId).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.direita;
            ((BrabevexColumn)this.componDgAssinaturaFormularioAutoId).DataLength = 9;
            ((BrabevexColumn)this.componDgAssinaturaFormularioAutoId).PfLength = 0;
            ((BrabevexColumn)this.componDgAssinaturaFormularioAutoId).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioAutoId)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioAutoId)).Visible = false;
			
            // This date column is the same as the draft grid's: DataLength 10, PfLength 19,
            // left-aligned, required, with the BrabevexDate client provider.
            this.componDgAssinaturaFormularioDataAgendamento = new Brabevex.Client.Component.Atomics.BrabevexDateColumn();
            ((BrabevexColumn)this.componDgAssinaturaFormularioDataAgendamento).Name = "DataAgendamento";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioDataAgendamento)).SourceName = "DataAgendamento";
            ((BrabevexColumn)this.componDgAssinaturaFormularioDataAgendamento).Container = this.componDgAssinaturaFormulario;
            ((BrabevexColumn)this.componDgAssinaturaFormularioDataAgendamento).Label = "Data do Agendamento";
            ((BrabevexColumn)this.componDgAssinaturaFormularioDataAgendamento).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.esquerda;
            ((BrabevexColumn)this.componDgAssinaturaFormularioDataAgendamento).DataLength = 10;
            ((BrabevexColumn)this.componDgAssinaturaFormularioDataAgendamento).PfLength = 19;
            ((BrabevexColumn)this.componDgAssinaturaFormularioDataAgendamento).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioDataAgendamento)).Required = true;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioDataAgendamento)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
            // This is a numeric hour column shown with BrabevexTime and DataLength 8, matching the
            // draft grid's hour column.
            this.componDgAssinaturaFormularioHoraAgendamento = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            ((BrabevexColumn)this.componDgAssinaturaFormularioHoraAgendamento).Name = "HoraAgendamento";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioHoraAgendamento)).SourceName = "HoraAgendamento";
            ((BrabevexColumn)this.componDgAssinaturaFormularioHoraAgendamento).Container = this.componDgAssinaturaFormulario;
            ((BrabevexColumn)this.componDgAssinaturaFormularioHoraAgendamento).Label = "Hora de Agendamento";
            ((BrabevexColumn)this.componDgAssinaturaFormularioHoraAgendamento).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.esquerda;
            ((BrabevexColumn)this.componDgAssinaturaFormularioHoraAgendamento).DataLength = 8;
            ((BrabevexColumn)this.componDgAssinaturaFormularioHoraAgendamento).PfLength = 19;
            ((BrabevexColumn)this.componDgAssinaturaFormularioHoraAgendamento).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioHoraAgendamento)).Required = true;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioHoraAgendamento)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			
            // This boolean column is centred, with DataLength 1 and PfLength 22, the same as its
            // twin in the draft grid.
            this.componDgAssinaturaFormularioAgendamentoConfirmado = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
            ((BrabevexColumn)this.componDgAssinaturaFormularioAgendamentoConfirmado).Name = "AgendamentoConfirmado";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioAgendamentoConfirmado)).SourceName = "AgendamentoConfirmado";
            ((BrabevexColumn)this.componDgAssinaturaFormularioAgendamentoConfirmado).Container = this.componDgAssinaturaFormulario;
            ((BrabevexColumn)this.componDgAssinaturaFormularioAgendamentoConfirmado).Label = "Agendamento Confirmado";
            ((BrabevexColumn)this.componDgAssinaturaFormularioAgendamentoConfirmado).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.centro;
            ((BrabevexColumn)this.componDgAssinaturaFormularioAgendamentoConfirmado).DataLength = 1;
            ((BrabevexColumn)this.componDgAssinaturaFormularioAgendamentoConfirmado).PfLength = 22;
            ((BrabevexColumn)this.componDgAssinaturaFormularioAgendamentoConfirmado).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioAgendamentoConfirmado)).Required = true;
			
            // VisitaConfirmada again has PfLength 17 and centred alignment, as in the draft grid.
            this.componDgAssinaturaFormularioVisitaConfirmada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
            ((BrabevexColumn)this.componDgAssinaturaFormularioVisitaConfirmada).Name = "VisitaConfirmada";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioVisitaConfirmada)).SourceName = "VisitaConfirmada";
            ((BrabevexColumn)this.componDgAssinaturaFormularioVisitaConfirmada).Container = this.componDgAssinaturaFormulario;
            ((BrabevexColumn)this.componDgAssinaturaFormularioVisitaConfirmada).Label = "Visita Confirmada";
            ((BrabevexColumn)this.componDgAssinaturaFormularioVisitaConfirmada).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.centro;
            ((BrabevexColumn)this.componDgAssinaturaFormularioVisitaConfirmada).DataLength = 1;
            ((BrabevexColumn)this.componDgAssinaturaFormularioVisitaConfirmada).PfLength = 17;
            ((BrabevexColumn)this.componDgAssinaturaFormularioVisitaConfirmada).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioVisitaConfirmada)).Required = true;
			
            // In both grids, Corretor is the only column with PfType 1 and PfLength 50, and the
            // only one whose Required flag is false.
            this.componDgAssinaturaFormularioCorretor = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            ((BrabevexColumn)this.componDgAssinaturaFormularioCorretor).Name = "Corretor";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioCorretor)).SourceName = "Corretor";
            ((BrabevexColumn)this.componDgAssinaturaFormularioCorretor).Container = this.componDgAssinaturaFormulario;
            ((BrabevexColumn)this.componDgAssinaturaFormularioCorretor).Label = "Corretor";
            ((BrabevexColumn)this.componDgAssinaturaFormularioCorretor).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.esquerda;
            ((BrabevexColumn)this.componDgAssinaturaFormularioCorretor).DataLength = 9;
            ((BrabevexColumn)this.componDgAssinaturaFormularioCorretor).PfLength = 50;
            ((BrabevexColumn)this.componDgAssinaturaFormularioCorretor).PfType = 1;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioCorretor)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioCorretor)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioCorretor)).ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			
			// As in the draft grid, this column gets only the AgenteComercial server provider,
			// with no search or expand provider.
			this.componDgAssinaturaFormularioCorretor.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","AgenteComercial","","");
			
            // FunilVenda is hidden and required, with DataLength 9 and PfLength 19, the same as
            // the draft grid's FunilVenda column.
            this.componDgAssinaturaFormularioFunilVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            ((BrabevexColumn)this.componDgAssinaturaFormularioFunilVenda).Name = "FunilVenda";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioFunilVenda)).SourceName = "FunilVenda";
            ((BrabevexColumn)this.componDgAssinaturaFormularioFunilVenda).Container = this.componDgAssinaturaFormulario;
            ((BrabevexColumn)this.componDgAssinaturaFormularioFunilVenda).Label = "Funil Venda";
            ((BrabevexColumn)this.componDgAssinaturaFormularioFunilVenda).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.esquerda;
            ((BrabevexColumn)this.componDgAssinaturaFormularioFunilVenda).DataLength = 9;
            ((BrabevexColumn)this.componDgAssinaturaFormularioFunilVenda).PfLength = 19;
            ((BrabevexColumn)this.componDgAssinaturaFormularioFunilVenda).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioFunilVenda)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioFunilVenda)).Visible = false;
			
			// Only the two FunilVenda columns use the e-FunilVendas provider string in this
			// method. Every other entity provider names e-SGE.
			this.componDgAssinaturaFormularioFunilVenda.ServerProvider = new BrabevexProviderInfo("","e-FunilVendas","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade","FunilVendaEmpreendimento","","");
			
            // TipoAgendamento is a hidden app-object column holding the two-character type code
            // (DataLength 2) that the SF filter below tests.
            this.componDgAssinaturaFormularioTipoAgendamento = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
            ((BrabevexColumn)this.componDgAssinaturaFormularioTipoAgendamento).Name = "TipoAgendamento";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioTipoAgendamento)).SourceName = "TipoAgendamento";
            ((BrabevexColumn)this.componDgAssinaturaFormularioTipoAgendamento).Container = this.componDgAssinaturaFormulario;
            ((BrabevexColumn)this.componDgAssinaturaFormularioTipoAgendamento).Label = "Tipo Agendamento";
            ((BrabevexColumn)this.componDgAssinaturaFormularioTipoAgendamento).DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.esquerda;
            ((BrabevexColumn)this.componDgAssinaturaFormularioTipoAgendamento).DataLength = 2;
            ((BrabevexColumn)this.componDgAssinaturaFormularioTipoAgendamento).PfLength = 23;
            ((BrabevexColumn)this.componDgAssinaturaFormularioTipoAgendamento).PfType = 0;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioTipoAgendamento)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDgAssinaturaFormularioTipoAgendamento)).Visible = false;
			
			// This is the same TipoAgendamentoVendaAtendimento enumeration as in the draft grid.
			// The SF literal in the filter must be a code of this enumeration.
			this.componDgAssinaturaFormularioTipoAgendamento.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","TipoAgendamentoVendaAtendimento","","");
			
            // AssinaturaFormulario is the second grid's name. It must not equal AgendamentoMinuta.
            this.componDgAssinaturaFormulario.Name = "AssinaturaFormulario";
            // ObjectName equals Name here as well, the same pattern as the draft grid.
            this.componDgAssinaturaFormulario.ObjectName = "AssinaturaFormulario";
            // This source name is the same one the draft-appointment grid uses. The grid's own
            // Name and ObjectName are what keep the two grids apart, so they must stay unique.
            this.componDgAssinaturaFormulario.SourceName = "AgendamentosFunil";
            // This is the same BrabevexForm cast as for the draft grid, with the same
            // InvalidCastException if the form component is of another type.
            this.componDgAssinaturaFormulario.Container = (BrabevexForm)this.componBrabevexFrm;
            // The label for the signature grid is lblAssinaturaFormulario.
            this.componDgAssinaturaFormulario.LabelControl = this.lblAssinaturaFormulario;
            // This binds dgAssinaturaFormulario, and the handlers below use the
            // dgAssinaturaFormulario_ prefix.
            this.componDgAssinaturaFormulario.GridControl = this.dgAssinaturaFormulario;
            // Dependent on the form record, as with the draft grid, so it is empty while no funnel
            // record is loaded.
            this.componDgAssinaturaFormulario.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.dependent;
            // Expand opens the same FrmAgendamentoVendaAtendimento with the same frm:5147 code as
            // the draft grid. Only the caption, Assinaturas Formulários, differs.
            this.componDgAssinaturaFormulario.ExpandProvider = new BrabevexProviderInfo("","FrmAgendamentoVendaAtendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","FrmAgendamentoVendaAtendimento","","frm:5147","Assinaturas Formulários");
            // The first filter has the same shape as in the draft grid: FunilVenda, empty
            // connector, equality, userObject and a null value.
            this.componDgAssinaturaFormulario.ExpandFiltersDef[0] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.userObject,null);
            // The second entry again repeats the first. The two grids' filter lists therefore
            // match in entries 0 and 1.
            this.componDgAssinaturaFormulario.ExpandFiltersDef[1] = new BrabevexFilterDef("FunilVenda","","=",BrabevexFilterDef.VALUE_TYPE.userObject,null);
            // Same filter shape as the draft grid, but it compares against "SF", so this grid
            // lists only form-signing appointments from the shared "AgendamentosFunil" collection.
            this.componDgAssinaturaFormulario.ExpandFiltersDef[2] = new BrabevexFilterDef("TipoAgendamento","AND","=",BrabevexFilterDef.VALUE_TYPE.appObject,"SF");
            // Read-only, like the draft grid. Appointments are maintained in the expanded
            // appointment form, not in this screen.
            this.componDgAssinaturaFormulario.DisableNew = true;
            // Edit is disabled here as on the draft grid.
            this.componDgAssinaturaFormulario.DisableEdit = true;
            // Delete is disabled, the last of the three flags that keep this grid display-only.
            this.componDgAssinaturaFormulario.DisableDelete = true;
            // The expand handler for the signature grid is the form's
            // dgAssinaturaFormulario_Expand_Click.
            this.componDgAssinaturaFormulario.ExpandHandler = new System.EventHandler(this.dgAssinaturaFormulario_Expand_Click);
            // Undo has its own handler per grid, so undo on one grid does not run the other grid's
            // method.
            this.componDgAssinaturaFormulario.UndoHandler = new System.EventHandler(this.dgAssinaturaFormulario_Undo_Click);
            // The column-mounting delegate is separate from the draft grid's, so both methods need
            // the same update if the column layout changes.
            this.componDgAssinaturaFormulario.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgAssinaturaFormulario_MountColumns);
            // Fill is routed to dgAssinaturaFormulario_Fill through BrabevexGridFillHandler.
            this.componDgAssinaturaFormulario.FillHandler = new BrabevexGridFillHandler(this.dgAssinaturaFormulario_Fill);
            // The row-mounting handler completes the five handlers each grid receives: expand,
            // undo, mount columns, fill and mount row.
            this.componDgAssinaturaFormulario.MountRowHandler = new BrabevexGridMountRowHandler(this.dgAssinaturaFormulario_MountRow);
            
            
            // Optional, editable Responsavel lookup for the approval-limit release.
            this.componResponsavelLiberacaoAlcada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componResponsavelLiberacaoAlcada).Name = "ResponsavelLiberacaoAlcada";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelLiberacaoAlcada)).SourceName = "ResponsavelLiberacaoAlcada";
            ((BrabevexField)this.componResponsavelLiberacaoAlcada).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componResponsavelLiberacaoAlcada).LabelControl = this.lblResponsavelLiberacaoAlcada;
            // This is the key box for the approval-limit responsible person, a v,15 Responsavel
            // key.
            this.componResponsavelLiberacaoAlcada.EKControl = this.cpoResponsavelLiberacaoAlcada;
            ((BrabevexField)this.componResponsavelLiberacaoAlcada).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelLiberacaoAlcada_Validating);
            ((BrabevexField)this.componResponsavelLiberacaoAlcada).GotFocusHandler = new System.EventHandler(this.cpoResponsavelLiberacaoAlcada_GotFocus);
            // The search button belongs to an editable, optional lookup, so the selector can be
            // used or the field left blank.
            this.componResponsavelLiberacaoAlcada.SearchControl = this.btnResponsavelLiberacaoAlcada;
            // The PF label for this lookup is lblResponsavelLiberacaoAlcadaPF.
            this.componResponsavelLiberacaoAlcada.PFControl = this.lblResponsavelLiberacaoAlcadaPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelLiberacaoAlcada)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelLiberacaoAlcada)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			
			// This is the Responsavel server provider, a separate instance built for this lookup.
			this.componResponsavelLiberacaoAlcada.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// The caption is Responsável Liberação Alçada. The selector class and form code match
			// those of the other Responsavel lookups.
			this.componResponsavelLiberacaoAlcada.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável Liberação Alçada");
			// The expand provider uses FrmResponsavel with the same caption as the search
			// provider.
			this.componResponsavelLiberacaoAlcada.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável Liberação Alçada");
			
			

            // A yes/no value taken from the TipoSimNao enumeration, stored as a fixed single
            // character ("f,1").
            this.componPassivelRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
            ((BrabevexField)this.componPassivelRenegociacao).Name = "PassivelRenegociacao";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componPassivelRenegociacao)).SourceName = "PassivelRenegociacao";
            ((BrabevexField)this.componPassivelRenegociacao).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componPassivelRenegociacao).LabelControl = this.lblPassivelRenegociacao;
            // cpoPassivelRenegociacao receives the TipoSimNao code. Its provider argument is the
            // only one on the screen that starts with f rather than v or V.
            this.componPassivelRenegociacao.EKControl = this.cpoPassivelRenegociacao;
            ((BrabevexField)this.componPassivelRenegociacao).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPassivelRenegociacao_Validating);
            ((BrabevexField)this.componPassivelRenegociacao).GotFocusHandler = new System.EventHandler(this.cpoPassivelRenegociacao_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componPassivelRenegociacao)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componPassivelRenegociacao)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			
			// TipoSimNao comes from e-Enumeracoes. As with every app object here, no SearchControl
			// or PFControl is bound.
			this.componPassivelRenegociacao.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","TipoSimNao","","");
			
			

            // The renegotiation date and its responsible person are editable and optional.
            this.componDataRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataRenegociacao).Name = "DataRenegociacao";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRenegociacao)).SourceName = "DataRenegociacao";
            ((BrabevexField)this.componDataRenegociacao).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataRenegociacao).LabelControl = this.lblDataRenegociacao;
            ((BrabevexText)this.componDataRenegociacao).EKControl = this.cpoDataRenegociacao;
            ((BrabevexField)this.componDataRenegociacao).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRenegociacao_Validating);
            ((BrabevexField)this.componDataRenegociacao).GotFocusHandler = new System.EventHandler(this.cpoDataRenegociacao_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRenegociacao)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRenegociacao)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // ResponsavelRenegociacao is one of the five editable Responsavel lookups. The others
            // are the handover authorisation, financial check, approval limit and definitive
            // analysis.
            this.componResponsavelRenegociacao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componResponsavelRenegociacao).Name = "ResponsavelRenegociacao";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelRenegociacao)).SourceName = "ResponsavelRenegociacao";
            ((BrabevexField)this.componResponsavelRenegociacao).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componResponsavelRenegociacao).LabelControl = this.lblResponsavelRenegociacao;
            // This is the key box for the renegotiation responsible person, a Responsavel key of
            // up to 15 characters.
            this.componResponsavelRenegociacao.EKControl = this.cpoResponsavelRenegociacao;
            ((BrabevexField)this.componResponsavelRenegociacao).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelRenegociacao_Validating);
            ((BrabevexField)this.componResponsavelRenegociacao).GotFocusHandler = new System.EventHandler(this.cpoResponsavelRenegociacao_GotFocus);
            // The search button belongs to this editable, optional lookup.
            this.componResponsavelRenegociacao.SearchControl = this.btnResponsavelRenegociacao;
            // The PF label for the renegotiation responsible person is
            // lblResponsavelRenegociacaoPF.
            this.componResponsavelRenegociacao.PFControl = this.lblResponsavelRenegociacaoPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelRenegociacao)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelRenegociacao)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			
			// This is the Responsavel server provider, the same arguments as on the other eight
			// lookups.
			this.componResponsavelRenegociacao.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// The caption is Responsável Renegociação. Only this text differs from the other
			// Responsavel selectors.
			this.componResponsavelRenegociacao.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável Renegociação");
			// This is the expand counterpart, with FrmResponsavel and the same caption.
			this.componResponsavelRenegociacao.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável Renegociação");
			
			

            // The amendment, rescission and new-analysis flags are required booleans that stay
            // enabled.
            this.componContratoAditivado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            ((BrabevexField)this.componContratoAditivado).Name = "ContratoAditivado";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContratoAditivado)).SourceName = "ContratoAditivado";
            ((BrabevexField)this.componContratoAditivado).Container = this.componBrabevexFrm;
            // ContratoAditivado is required and keeps its default Enabled state. Like every
            // boolean here, it has no label control and no client provider.
            this.componContratoAditivado.EKControl = this.cpoContratoAditivado;
            ((BrabevexField)this.componContratoAditivado).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoContratoAditivado_Validating);
            ((BrabevexField)this.componContratoAditivado).GotFocusHandler = new System.EventHandler(this.cpoContratoAditivado_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componContratoAditivado)).Required = true;
			

            // Distratar is the second of the three editable required booleans in this group.
            this.componDistratar = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            ((BrabevexField)this.componDistratar).Name = "Distratar";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDistratar)).SourceName = "Distratar";
            ((BrabevexField)this.componDistratar).Container = this.componBrabevexFrm;
            // cpoDistratar is bound as the checkbox. As with the other booleans, no LabelControl
            // is assigned.
            this.componDistratar.EKControl = this.cpoDistratar;
            ((BrabevexField)this.componDistratar).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDistratar_Validating);
            ((BrabevexField)this.componDistratar).GotFocusHandler = new System.EventHandler(this.cpoDistratar_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDistratar)).Required = true;
			

            // EncaminharNovaAnalise is the third editable required boolean. Together with
            // EntregaAutorizada and ConfissaoDivida, that makes five booleans the user can change.
            this.componEncaminharNovaAnalise = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            ((BrabevexField)this.componEncaminharNovaAnalise).Name = "EncaminharNovaAnalise";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componEncaminharNovaAnalise)).SourceName = "EncaminharNovaAnalise";
            ((BrabevexField)this.componEncaminharNovaAnalise).Container = this.componBrabevexFrm;
            // The checkbox for EncaminharNovaAnalise gets the same validating and focus handlers
            // as every other bound field.
            this.componEncaminharNovaAnalise.EKControl = this.cpoEncaminharNovaAnalise;
            ((BrabevexField)this.componEncaminharNovaAnalise).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEncaminharNovaAnalise_Validating);
            ((BrabevexField)this.componEncaminharNovaAnalise).GotFocusHandler = new System.EventHandler(this.cpoEncaminharNovaAnalise_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componEncaminharNovaAnalise)).Required = true;
			

            // These fund-operator and bank-portal dates are editable and optional.
            this.componDataEnvioCEHOP = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataEnvioCEHOP).Name = "DataEnvioCEHOP";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEnvioCEHOP)).SourceName = "DataEnvioCEHOP";
            ((BrabevexField)this.componDataEnvioCEHOP).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataEnvioCEHOP).LabelControl = this.lblDataEnvioCEHOP;
            ((BrabevexText)this.componDataEnvioCEHOP).EKControl = this.cpoDataEnvioCEHOP;
            ((BrabevexField)this.componDataEnvioCEHOP).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataEnvioCEHOP_Validating);
            ((BrabevexField)this.componDataEnvioCEHOP).GotFocusHandler = new System.EventHandler(this.cpoDataEnvioCEHOP_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEnvioCEHOP)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataEnvioCEHOP)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // DataLiberacaoCEHOP is editable and optional and uses the BrabevexDate primitive like
            // DataEnvioCEHOP.
            this.componDataLiberacaoCEHOP = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataLiberacaoCEHOP).Name = "DataLiberacaoCEHOP";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataLiberacaoCEHOP)).SourceName = "DataLiberacaoCEHOP";
            ((BrabevexField)this.componDataLiberacaoCEHOP).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataLiberacaoCEHOP).LabelControl = this.lblDataLiberacaoCEHOP;
            ((BrabevexText)this.componDataLiberacaoCEHOP).EKControl = this.cpoDataLiberacaoCEHOP;
            ((BrabevexField)this.componDataLiberacaoCEHOP).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataLiberacaoCEHOP_Validating);
            ((BrabevexField)this.componDataLiberacaoCEHOP).GotFocusHandler = new System.EventHandler(this.cpoDataLiberacaoCEHOP_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataLiberacaoCEHOP)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataLiberacaoCEHOP)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // DataRegistroPortalCEF is editable and optional, the last of this group of three
            // editable dates.
            this.componDataRegistroPortalCEF = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataRegistroPortalCEF).Name = "DataRegistroPortalCEF";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRegistroPortalCEF)).SourceName = "DataRegistroPortalCEF";
            ((BrabevexField)this.componDataRegistroPortalCEF).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataRegistroPortalCEF).LabelControl = this.lblDataRegistroPortalCEF;
            ((BrabevexText)this.componDataRegistroPortalCEF).EKControl = this.cpoDataRegistroPortalCEF;
            ((BrabevexField)this.componDataRegistroPortalCEF).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRegistroPortalCEF_Validating);
            ((BrabevexField)this.componDataRegistroPortalCEF).GotFocusHandler = new System.EventHandler(this.cpoDataRegistroPortalCEF_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRegistroPortalCEF)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRegistroPortalCEF)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The definitive-analysis date is editable and optional, unlike DataAnalise further
            // down, which is disabled.
            this.componDataAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataAnaliseDefinitiva).Name = "DataAnaliseDefinitiva";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAnaliseDefinitiva)).SourceName = "DataAnaliseDefinitiva";
            ((BrabevexField)this.componDataAnaliseDefinitiva).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataAnaliseDefinitiva).LabelControl = this.lblDataAnaliseDefinitiva;
            ((BrabevexText)this.componDataAnaliseDefinitiva).EKControl = this.cpoDataAnaliseDefinitiva;
            ((BrabevexField)this.componDataAnaliseDefinitiva).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAnaliseDefinitiva_Validating);
            ((BrabevexField)this.componDataAnaliseDefinitiva).GotFocusHandler = new System.EventHandler(this.cpoDataAnaliseDefinitiva_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAnaliseDefinitiva)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAnaliseDefinitiva)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The definitive analysis result comes from the ResultadoAnaliseCredito enumeration.
            // The earlier handover check uses ResultadoAnaliseFinanceira instead.
            this.componResultadoAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
            ((BrabevexField)this.componResultadoAnaliseDefinitiva).Name = "ResultadoAnaliseDefinitiva";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResultadoAnaliseDefinitiva)).SourceName = "ResultadoAnaliseDefinitiva";
            ((BrabevexField)this.componResultadoAnaliseDefinitiva).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componResultadoAnaliseDefinitiva).LabelControl = this.lblResultadoAnaliseDefinitiva;
            // This is the key box for the ResultadoAnaliseCredito code, limited to two characters
            // by the v,2 provider below.
            this.componResultadoAnaliseDefinitiva.EKControl = this.cpoResultadoAnaliseDefinitiva;
            ((BrabevexField)this.componResultadoAnaliseDefinitiva).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResultadoAnaliseDefinitiva_Validating);
            ((BrabevexField)this.componResultadoAnaliseDefinitiva).GotFocusHandler = new System.EventHandler(this.cpoResultadoAnaliseDefinitiva_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResultadoAnaliseDefinitiva)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResultadoAnaliseDefinitiva)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			
			// ResultadoAnaliseCredito also serves the read-only ResultadoAnalise field below, so
			// both results draw codes from the same enumeration.
			this.componResultadoAnaliseDefinitiva.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","ResultadoAnaliseCredito","","");
			
			

            // ResponsavelAnaliseDefinitiva is editable and optional. ResponsavelAnalise,
            // configured further down, is disabled.
            this.componResponsavelAnaliseDefinitiva = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componResponsavelAnaliseDefinitiva).Name = "ResponsavelAnaliseDefinitiva";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelAnaliseDefinitiva)).SourceName = "ResponsavelAnaliseDefinitiva";
            ((BrabevexField)this.componResponsavelAnaliseDefinitiva).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componResponsavelAnaliseDefinitiva).LabelControl = this.lblResponsavelAnaliseDefinitiva;
            // This is the key box for the definitive-analysis responsible person, in the v,15
            // format.
            this.componResponsavelAnaliseDefinitiva.EKControl = this.cpoResponsavelAnaliseDefinitiva;
            ((BrabevexField)this.componResponsavelAnaliseDefinitiva).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelAnaliseDefinitiva_Validating);
            ((BrabevexField)this.componResponsavelAnaliseDefinitiva).GotFocusHandler = new System.EventHandler(this.cpoResponsavelAnaliseDefinitiva_GotFocus);
            // The search button belongs to an editable lookup, so it applies to a field the user
            // can change.
            this.componResponsavelAnaliseDefinitiva.SearchControl = this.btnResponsavelAnaliseDefinitiva;
            // The PF label for the definitive-analysis responsible person is
            // lblResponsavelAnaliseDefinitivaPF.
            this.componResponsavelAnaliseDefinitiva.PFControl = this.lblResponsavelAnaliseDefinitivaPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelAnaliseDefinitiva)).Required = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelAnaliseDefinitiva)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			
			// This is the Responsavel server provider for the definitive analysis.
			this.componResponsavelAnaliseDefinitiva.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// The caption is Responsável Análise Definitiva. The selector class and form code are
			// shared with the other Responsavel lookups.
			this.componResponsavelAnaliseDefinitiva.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável Análise Definitiva");
			// The expand provider uses FrmResponsavel with the same caption as the search
			// provider.
			this.componResponsavelAnaliseDefinitiva.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável Análise Definitiva");
			
			

            // The initial analysis date and analyst are read-only, while the definitive-analysis
            // fields above are editable.
            this.componDataAnalise = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataAnalise).Name = "DataAnalise";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAnalise)).SourceName = "DataAnalise";
            ((BrabevexField)this.componDataAnalise).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataAnalise).LabelControl = this.lblDataAnalise;
            ((BrabevexText)this.componDataAnalise).EKControl = this.cpoDataAnalise;
            ((BrabevexField)this.componDataAnalise).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAnalise_Validating);
            ((BrabevexField)this.componDataAnalise).GotFocusHandler = new System.EventHandler(this.cpoDataAnalise_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAnalise)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAnalise)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAnalise)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // ResponsavelAnalise is disabled, while the definitive-analysis person above is
            // editable. Both look up the Responsavel entity.
            this.componResponsavelAnalise = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componResponsavelAnalise).Name = "ResponsavelAnalise";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelAnalise)).SourceName = "ResponsavelAnalise";
            ((BrabevexField)this.componResponsavelAnalise).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componResponsavelAnalise).LabelControl = this.lblResponsavelAnalise;
            // This is the key box for the analysis responsible person, a v,15 Responsavel key.
            this.componResponsavelAnalise.EKControl = this.cpoResponsavelAnalise;
            ((BrabevexField)this.componResponsavelAnalise).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelAnalise_Validating);
            ((BrabevexField)this.componResponsavelAnalise).GotFocusHandler = new System.EventHandler(this.cpoResponsavelAnalise_GotFocus);
            // The search button is kept on this disabled lookup, the same as every disabled lookup
            // on the screen.
            this.componResponsavelAnalise.SearchControl = this.btnResponsavelAnalise;
            // The PF label for the analysis responsible person is lblResponsavelAnalisePF.
            this.componResponsavelAnalise.PFControl = this.lblResponsavelAnalisePF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelAnalise)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelAnalise)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelAnalise)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			
			// This is the Responsavel server provider for the initial analysis.
			this.componResponsavelAnalise.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// The caption is Responsável pela Análise, the only per-field value in this selector
			// provider.
			this.componResponsavelAnalise.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável pela Análise");
			// The expand provider uses FrmResponsavel with the same caption as the search
			// provider.
			this.componResponsavelAnalise.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável pela Análise");
			
			

            // These valuation, income, pension-fund, subsidy, financing and instalment amounts are
            // required but disabled. Their values come from the record or from code, never from
            // typing.
            this.componValorAvaliacao = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componValorAvaliacao).Name = "ValorAvaliacao";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorAvaliacao)).SourceName = "ValorAvaliacao";
            ((BrabevexField)this.componValorAvaliacao).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorAvaliacao).LabelControl = this.lblValorAvaliacao;
            ((BrabevexText)this.componValorAvaliacao).EKControl = this.cpoValorAvaliacao;
            ((BrabevexField)this.componValorAvaliacao).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorAvaliacao_Validating);
            ((BrabevexField)this.componValorAvaliacao).GotFocusHandler = new System.EventHandler(this.cpoValorAvaliacao_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorAvaliacao)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorAvaliacao)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorAvaliacao)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			

            // RendaComprovadaCEFCliente is a required, disabled BrabevexNum with the
            // BrabevexCurrency primitive, the same setup as ValorAvaliacao above.
            this.componRendaComprovadaCEFCliente = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componRendaComprovadaCEFCliente).Name = "RendaComprovadaCEFCliente";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRendaComprovadaCEFCliente)).SourceName = "RendaComprovadaCEFCliente";
            ((BrabevexField)this.componRendaComprovadaCEFCliente).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componRendaComprovadaCEFCliente).LabelControl = this.lblRendaComprovadaCEFCliente;
            ((BrabevexText)this.componRendaComprovadaCEFCliente).EKControl = this.cpoRendaComprovadaCEFCliente;
            ((BrabevexField)this.componRendaComprovadaCEFCliente).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaComprovadaCEFCliente_Validating);
            ((BrabevexField)this.componRendaComprovadaCEFCliente).GotFocusHandler = new System.EventHandler(this.cpoRendaComprovadaCEFCliente_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRendaComprovadaCEFCliente)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRendaComprovadaCEFCliente)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRendaComprovadaCEFCliente)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			

            // RendaClienteApurada shares the same required, disabled and currency settings as the
            // other amounts in this group.
            this.componRendaClienteApurada = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componRendaClienteApurada).Name = "RendaClienteApurada";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRendaClienteApurada)).SourceName = "RendaClienteApurada";
            ((BrabevexField)this.componRendaClienteApurada).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componRendaClienteApurada).LabelControl = this.lblRendaClienteApurada;
            ((BrabevexText)this.componRendaClienteApurada).EKControl = this.cpoRendaClienteApurada;
            ((BrabevexField)this.componRendaClienteApurada).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRendaClienteApurada_Validating);
            ((BrabevexField)this.componRendaClienteApurada).GotFocusHandler = new System.EventHandler(this.cpoRendaClienteApurada_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRendaClienteApurada)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRendaClienteApurada)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componRendaClienteApurada)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			

            // SaldoFGTS is required and disabled and uses the BrabevexCurrency primitive.
            this.componSaldoFGTS = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componSaldoFGTS).Name = "SaldoFGTS";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSaldoFGTS)).SourceName = "SaldoFGTS";
            ((BrabevexField)this.componSaldoFGTS).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componSaldoFGTS).LabelControl = this.lblSaldoFGTS;
            ((BrabevexText)this.componSaldoFGTS).EKControl = this.cpoSaldoFGTS;
            ((BrabevexField)this.componSaldoFGTS).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoSaldoFGTS_Validating);
            ((BrabevexField)this.componSaldoFGTS).GotFocusHandler = new System.EventHandler(this.cpoSaldoFGTS_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSaldoFGTS)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSaldoFGTS)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componSaldoFGTS)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			

            // ValorSubsidio is configured exactly like the other amounts of this group.
            this.componValorSubsidio = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componValorSubsidio).Name = "ValorSubsidio";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorSubsidio)).SourceName = "ValorSubsidio";
            ((BrabevexField)this.componValorSubsidio).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorSubsidio).LabelControl = this.lblValorSubsidio;
            ((BrabevexText)this.componValorSubsidio).EKControl = this.cpoValorSubsidio;
            ((BrabevexField)this.componValorSubsidio).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorSubsidio_Validating);
            ((BrabevexField)this.componValorSubsidio).GotFocusHandler = new System.EventHandler(this.cpoValorSubsidio_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorSubsidio)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorSubsidio)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorSubsidio)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			

            // ValorFinanciamento is required, disabled and uses the currency primitive.
            this.componValorFinanciamento = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componValorFinanciamento).Name = "ValorFinanciamento";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorFinanciamento)).SourceName = "ValorFinanciamento";
            ((BrabevexField)this.componValorFinanciamento).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorFinanciamento).LabelControl = this.lblValorFinanciamento;
            ((BrabevexText)this.componValorFinanciamento).EKControl = this.cpoValorFinanciamento;
            ((BrabevexField)this.componValorFinanciamento).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorFinanciamento_Validating);
            ((BrabevexField)this.componValorFinanciamento).GotFocusHandler = new System.EventHandler(this.cpoValorFinanciamento_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorFinanciamento)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorFinanciamento)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorFinanciamento)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			

            // ValorParcela is the last of the seven required, disabled currency amounts in this
            // group, from ValorAvaliacao down to here.
            this.componValorParcela = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componValorParcela).Name = "ValorParcela";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorParcela)).SourceName = "ValorParcela";
            ((BrabevexField)this.componValorParcela).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componValorParcela).LabelControl = this.lblValorParcela;
            ((BrabevexText)this.componValorParcela).EKControl = this.cpoValorParcela;
            ((BrabevexField)this.componValorParcela).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorParcela_Validating);
            ((BrabevexField)this.componValorParcela).GotFocusHandler = new System.EventHandler(this.cpoValorParcela_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorParcela)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorParcela)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componValorParcela)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
			
			

            // Read-only result drawn from the same credit-analysis enumeration as the definitive
            // result.
            this.componResultadoAnalise = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
            ((BrabevexField)this.componResultadoAnalise).Name = "ResultadoAnalise";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResultadoAnalise)).SourceName = "ResultadoAnalise";
            ((BrabevexField)this.componResultadoAnalise).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componResultadoAnalise).LabelControl = this.lblResultadoAnalise;
            // This is the key box for the initial-analysis result code. It is disabled, so only
            // the loaded record or code can set it.
            this.componResultadoAnalise.EKControl = this.cpoResultadoAnalise;
            ((BrabevexField)this.componResultadoAnalise).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResultadoAnalise_Validating);
            ((BrabevexField)this.componResultadoAnalise).GotFocusHandler = new System.EventHandler(this.cpoResultadoAnalise_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResultadoAnalise)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResultadoAnalise)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResultadoAnalise)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,2", "");
			
			// This field uses the same ResultadoAnaliseCredito provider as the definitive result,
			// so the two fields accept the same set of codes.
			this.componResultadoAnalise.ServerProvider = new BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","ResultadoAnaliseCredito","","");
			
			

            // Required boolean, shown disabled.
            this.componProcessoDiferenciado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            ((BrabevexField)this.componProcessoDiferenciado).Name = "ProcessoDiferenciado";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componProcessoDiferenciado)).SourceName = "ProcessoDiferenciado";
            ((BrabevexField)this.componProcessoDiferenciado).Container = this.componBrabevexFrm;
            // This is the checkbox for ProcessoDiferenciado. Required and disabled are both set,
            // as for DemandaMinima.
            this.componProcessoDiferenciado.EKControl = this.cpoProcessoDiferenciado;
            ((BrabevexField)this.componProcessoDiferenciado).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProcessoDiferenciado_Validating);
            ((BrabevexField)this.componProcessoDiferenciado).GotFocusHandler = new System.EventHandler(this.cpoProcessoDiferenciado_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componProcessoDiferenciado)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componProcessoDiferenciado)).Enabled = false;
			

            // The form-signing date is read-only and optional, and it pairs with the form-signing
            // time configured next.
            this.componDataAssinaturaFormulario = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataAssinaturaFormulario).Name = "DataAssinaturaFormulario";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAssinaturaFormulario)).SourceName = "DataAssinaturaFormulario";
            ((BrabevexField)this.componDataAssinaturaFormulario).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataAssinaturaFormulario).LabelControl = this.lblDataAssinaturaFormulario;
            ((BrabevexText)this.componDataAssinaturaFormulario).EKControl = this.cpoDataAssinaturaFormulario;
            ((BrabevexField)this.componDataAssinaturaFormulario).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataAssinaturaFormulario_Validating);
            ((BrabevexField)this.componDataAssinaturaFormulario).GotFocusHandler = new System.EventHandler(this.cpoDataAssinaturaFormulario_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAssinaturaFormulario)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAssinaturaFormulario)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataAssinaturaFormulario)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The form-signing time is numeric but shown with the BrabevexTime primitive, the same as
            // the record time.
            this.componHoraAssinaturaFormulario = new Brabevex.Client.Component.Atomics.BrabevexNum();
            ((BrabevexField)this.componHoraAssinaturaFormulario).Name = "HoraAssinaturaFormulario";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componHoraAssinaturaFormulario)).SourceName = "HoraAssinaturaFormulario";
            ((BrabevexField)this.componHoraAssinaturaFormulario).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componHoraAssinaturaFormulario).LabelControl = this.lblHoraAssinaturaFormulario;
            ((BrabevexText)this.componHoraAssinaturaFormulario).EKControl = this.cpoHoraAssinaturaFormulario;
            ((BrabevexField)this.componHoraAssinaturaFormulario).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHoraAssinaturaFormulario_Validating);
            ((BrabevexField)this.componHoraAssinaturaFormulario).GotFocusHandler = new System.EventHandler(this.cpoHoraAssinaturaFormulario_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componHoraAssinaturaFormulario)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componHoraAssinaturaFormulario)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componHoraAssinaturaFormulario)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");
			
			

            // The pension-fund usage and documentation flags are required but disabled.
            this.componUtilizaFGTS = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            ((BrabevexField)this.componUtilizaFGTS).Name = "UtilizaFGTS";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componUtilizaFGTS)).SourceName = "UtilizaFGTS";
            ((BrabevexField)this.componUtilizaFGTS).Container = this.componBrabevexFrm;
            // UtilizaFGTS is a required, disabled checkbox with no label control, like the other
            // booleans.
            this.componUtilizaFGTS.EKControl = this.cpoUtilizaFGTS;
            ((BrabevexField)this.componUtilizaFGTS).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoUtilizaFGTS_Validating);
            ((BrabevexField)this.componUtilizaFGTS).GotFocusHandler = new System.EventHandler(this.cpoUtilizaFGTS_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componUtilizaFGTS)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componUtilizaFGTS)).Enabled = false;
			

            // DocumentacaoDisponivelFGTS has the same required and disabled settings as
            // UtilizaFGTS just above.
            this.componDocumentacaoDisponivelFGTS = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
            ((BrabevexField)this.componDocumentacaoDisponivelFGTS).Name = "DocumentacaoDisponivelFGTS";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDocumentacaoDisponivelFGTS)).SourceName = "DocumentacaoDisponivelFGTS";
            ((BrabevexField)this.componDocumentacaoDisponivelFGTS).Container = this.componBrabevexFrm;
            // This binds cpoDocumentacaoDisponivelFGTS as the checkbox, with the usual validating
            // and focus handlers.
            this.componDocumentacaoDisponivelFGTS.EKControl = this.cpoDocumentacaoDisponivelFGTS;
            ((BrabevexField)this.componDocumentacaoDisponivelFGTS).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDocumentacaoDisponivelFGTS_Validating);
            ((BrabevexField)this.componDocumentacaoDisponivelFGTS).GotFocusHandler = new System.EventHandler(this.cpoDocumentacaoDisponivelFGTS_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDocumentacaoDisponivelFGTS)).Required = true;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDocumentacaoDisponivelFGTS)).Enabled = false;
			

            // The FGTS debit date is read-only and optional.
            this.componDataDebitoFGTS = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataDebitoFGTS).Name = "DataDebitoFGTS";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataDebitoFGTS)).SourceName = "DataDebitoFGTS";
            ((BrabevexField)this.componDataDebitoFGTS).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataDebitoFGTS).LabelControl = this.lblDataDebitoFGTS;
            ((BrabevexText)this.componDataDebitoFGTS).EKControl = this.cpoDataDebitoFGTS;
            ((BrabevexField)this.componDataDebitoFGTS).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataDebitoFGTS_Validating);
            ((BrabevexField)this.componDataDebitoFGTS).GotFocusHandler = new System.EventHandler(this.cpoDataDebitoFGTS_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataDebitoFGTS)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataDebitoFGTS)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataDebitoFGTS)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The FGTS reimbursement date is read-only and optional, the same as the debit date.
            this.componDataRessarcimentosFGTS = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataRessarcimentosFGTS).Name = "DataRessarcimentosFGTS";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRessarcimentosFGTS)).SourceName = "DataRessarcimentosFGTS";
            ((BrabevexField)this.componDataRessarcimentosFGTS).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataRessarcimentosFGTS).LabelControl = this.lblDataRessarcimentosFGTS;
            ((BrabevexText)this.componDataRessarcimentosFGTS).EKControl = this.cpoDataRessarcimentosFGTS;
            ((BrabevexField)this.componDataRessarcimentosFGTS).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataRessarcimentosFGTS_Validating);
            ((BrabevexField)this.componDataRessarcimentosFGTS).GotFocusHandler = new System.EventHandler(this.cpoDataRessarcimentosFGTS_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRessarcimentosFGTS)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRessarcimentosFGTS)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataRessarcimentosFGTS)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // The document-check responsible person, date and notes are all read-only.
            this.componResponsavelConferencia = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
            ((BrabevexField)this.componResponsavelConferencia).Name = "ResponsavelConferencia";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelConferencia)).SourceName = "ResponsavelConferencia";
            ((BrabevexField)this.componResponsavelConferencia).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componResponsavelConferencia).LabelControl = this.lblResponsavelConferencia;
            // This is the key box for the document-check responsible person, a v,15 Responsavel
            // key.
            this.componResponsavelConferencia.EKControl = this.cpoResponsavelConferencia;
            ((BrabevexField)this.componResponsavelConferencia).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelConferencia_Validating);
            ((BrabevexField)this.componResponsavelConferencia).GotFocusHandler = new System.EventHandler(this.cpoResponsavelConferencia_GotFocus);
            // The search button is bound on this disabled lookup, the fourth disabled Responsavel
            // lookup.
            this.componResponsavelConferencia.SearchControl = this.btnResponsavelConferencia;
            // The PF label for the document-check responsible person is
            // lblResponsavelConferenciaPF.
            this.componResponsavelConferencia.PFControl = this.lblResponsavelConferenciaPF;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelConferencia)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelConferencia)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componResponsavelConferencia)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			
			// This is the Responsavel server provider for the document check, the ninth and last
			// Responsavel lookup built in this method.
			this.componResponsavelConferencia.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			// The caption is Responsável Conferência. The selector class and form code match those
			// of the other eight Responsavel lookups.
			this.componResponsavelConferencia.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","frm:1582","Responsável Conferência");
			// The expand provider uses FrmResponsavel with the same caption as the search
			// provider.
			this.componResponsavelConferencia.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","frm:1582","Responsável Conferência");
			
			

            // The document-check date is read-only and optional, between the responsible person
            // and the notes.
            this.componDataConferencia = new Brabevex.Client.Component.Atomics.BrabevexDate();
            ((BrabevexField)this.componDataConferencia).Name = "DataConferencia";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataConferencia)).SourceName = "DataConferencia";
            ((BrabevexField)this.componDataConferencia).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDataConferencia).LabelControl = this.lblDataConferencia;
            ((BrabevexText)this.componDataConferencia).EKControl = this.cpoDataConferencia;
            ((BrabevexField)this.componDataConferencia).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataConferencia_Validating);
            ((BrabevexField)this.componDataConferencia).GotFocusHandler = new System.EventHandler(this.cpoDataConferencia_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataConferencia)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataConferencia)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDataConferencia)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			

            // DocumentacaoConferida is a BrabevexText with the BrabevexText primitive and no
            // length argument, like the other free-text notes.
            this.componDocumentacaoConferida = new Brabevex.Client.Component.Atomics.BrabevexText();
            ((BrabevexField)this.componDocumentacaoConferida).Name = "DocumentacaoConferida";
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDocumentacaoConferida)).SourceName = "DocumentacaoConferida";
            ((BrabevexField)this.componDocumentacaoConferida).Container = this.componBrabevexFrm;
            ((BrabevexField)this.componDocumentacaoConferida).LabelControl = this.lblDocumentacaoConferida;
            // The notes box is disabled, so the document-check notes can only be read on this
            // screen.
            this.componDocumentacaoConferida.EKControl = this.cpoDocumentacaoConferida;
            ((BrabevexField)this.componDocumentacaoConferida).ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDocumentacaoConferida_Validating);
            ((BrabevexField)this.componDocumentacaoConferida).GotFocusHandler = new System.EventHandler(this.cpoDocumentacaoConferida_GotFocus);
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDocumentacaoConferida)).Required = false;
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDocumentacaoConferida)).Enabled = false;
			
			((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componDocumentacaoConferida)).ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			

						
			// The Brabevex form component must point back to this window before the handlers below
			// are wired, since they are all methods of this form.
			this.componBrabevexFrm.Form = this;							
			// The description line shows the Proposta component, so the contract reference is what
			// identifies the loaded record in the header.
			this.componBrabevexFrm.DescLineCompons[0] = this.componProposta;
			// AutoId is the only primary-key component. It is required but hidden, so the user
			// never types it. Adding another PK component would change how records are identified
			// for search and save.
			this.componBrabevexFrm.PKCompons[0] = this.componAutoId;
			
			// The form-level search opens the after-sale search selector rather than a plain
			// entity list. The form code passed to it matches the one given to SetComplInfo.
			this.componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("","","PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira","SelPesquisaPosVenda","","frm:5275","");
			// The form's persistent class is FunilVendaEmpreendimento, and every SourceName above
			// must name a member of that entity. The same class name appears as the server
			// provider of the hidden FunilVenda grid columns.
			this.componBrabevexFrm.SetComplInfo("5275",FORM_VERSION,"FunilVendaEmpreendimento","PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento",false);
			// cpoTabsDados is chained into the form's next-control list, so field navigation
			// continues into the tab pages.
			this.componBrabevexFrm.WithNextList.Add(this.cpoTabsDados);
			
			// The toolbar actions are routed to this form's handlers. Each handler name must exist
			// in the other partial file or the build fails.
			this.componBrabevexFrm.NewHandler = new System.EventHandler(this.btnBrabevexNew_Click);
			// Undo goes to btnBrabevexUndo_Click, one of the seven toolbar actions that use a
			// plain EventHandler.
			this.componBrabevexFrm.UndoHandler = new System.EventHandler(this.btnBrabevexUndo_Click);
			// Edit goes to btnBrabevexEdit_Click.
			this.componBrabevexFrm.EditHandler = new System.EventHandler(this.btnBrabevexEdit_Click);
			// Delete goes to btnBrabevexDelete_Click.
			this.componBrabevexFrm.DeleteHandler = new System.EventHandler(this.btnBrabevexDelete_Click);
			// Save goes to btnBrabevexSave_Click. Any cross-field rule not set by the Required and
			// Enabled flags above would have to be enforced outside this configuration.
			this.componBrabevexFrm.SaveHandler = new System.EventHandler(this.btnBrabevexSave_Click);
			// Search goes to btnBrabevexSearch_Click, alongside the SelPesquisaPosVenda search
			// provider set earlier on the form component.
			this.componBrabevexFrm.SearchHandler = new System.EventHandler(this.btnBrabevexSearch_Click);
			// Advanced search has its own handler, btnBrabevexAdSearch_Click, separate from the
			// plain search.
			this.componBrabevexFrm.AdSearchHandler = new System.EventHandler(this.btnBrabevexAdSearch_Click);
			// The tree, expansion-return, description-line and fill callbacks use Brabevex-specific
			// delegate types, not EventHandler. Their signatures must match those delegates.
			this.componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
			// The leave-expansion callback uses BrabevexLeaveExpansionHandler. The grids and
			// lookups that open expand forms all configure expand providers in this method.
			this.componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);			
			// The description-line refresh callback uses BrabevexRefreshDescLineHandler. The
			// description line's component, componProposta, was registered in DescLineCompons just
			// above.
			this.componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);			
			// The form-level fill callback uses BrabevexFillHandler. It is a different delegate
			// type from the grids' BrabevexGridFillHandler, so the two kinds of fill methods are
			// not interchangeable.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			// The close handler is passed as a method group without "this.". It is still bound to
			// this instance.
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
		}
	}
}
