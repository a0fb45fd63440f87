using System.Resources;

using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Reflection;

using System.Windows.Forms;

/// <summary>
/// Classe de formulário "ApontamentoDeControle"
/// </summary>
/// <remarks>
/// Este código foi gerado automaticamente em 22/09/2009 19:47:36.
/// </remarks>
namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
    partial class FrmApontamentoDeControle
    {
        #region Variáveis
        #region Constantes e Enums
        private string       FORM_VERSION = "a4eff88c-e7c4-4d54-9f2d-eac518225d36";
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmApontamentoDeControle));
        #endregion

        #region Componentes
        private System.ComponentModel.IContainer components;
        private BrabevexAction  brabevexAction ;
        private BrabevexAutoNum          componAutoId ;
        private BrabevexUserObject       componAplicacao ;
        private BrabevexUserObject       componPontoControleApontamento ;
        private BrabevexDate             componData ;
        private BrabevexNum              componHora ;
        private BrabevexNum              componValor ;
        private BrabevexNum              componValorReferenciaHistorico ;
        private BrabevexNum              componValorRealizado ;
        private BrabevexNum              componValorUltimaLeitura ;
        private BrabevexBoolean          componAbastecimento ;
        private BrabevexBoolean          componTrocaPontoControle ;
        private BrabevexBoolean          componProximaManutUtilizarValorAcumu ;
        private BrabevexUserObject       componFrentista ;
        private BrabevexUserObject       componMotoristaResponsavel ;
        private BrabevexUserObject       componBicoApontamento ;
        private BrabevexNum              componAcumuladoBombaLancado ;
        private BrabevexNum              componTicketAbastecimento ;
        private BrabevexBoolean          componLeituraAutomatica ;
        private BrabevexNum              componTicketLubrificacao ;
        private BrabevexAutoNumColumn    componDgLubrificacoesAutoId ;
        private BrabevexUserObjectColumn componDgLubrificacoesApontamento ;
        private BrabevexUserObjectColumn componDgLubrificacoesLubrificanteUtilizado ;
        private BrabevexNumColumn        componDgLubrificacoesQuantidade ;
        private BrabevexGrid             componDgLubrificacoes ;
        private BrabevexText             componObservacao ;
        private BrabevexEntryForm         componBrabevexFrm ;
        #endregion

        #region Gerais
        private bool flagTratamentoAbastecimento;
        #endregion
        #endregion
    }
}
