/*
 * Groups the fixed codes, sizes and reference dates that the SPED Fiscal record classes compare
 * against or write into fields. Nearly all codes are strings, so they are compared and written as
 * text and keep their leading zeros; only the item codes, the field sizes and the layout
 * indicators are numeric. The private constructor at the end is the only constructor, so the class
 * cannot be instantiated and its members are reached through the type name.
 */
using System;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class Constantes
    {
        /// <summary>
        /// Both CFOP values are four-character strings, so callers compare them by text rather than
        /// by number.
        /// </summary>
        public const string CFOP_NFE_DEBITO_ICMS = "1605"; // Utilizado em entradas
        public const string CFOP_NFS_CREDITO_ICMS = "5605"; // Utilizado em saídas

        /// <summary>
        /// CST codes are kept as two-character strings so that a leading zero would survive
        /// comparison and output.
        /// </summary>
        public const string CST_ICMS_COM_REDUCAO_BC = "20";
        public const string CST_ICMS_COM_REDUCAO_BC_COBRANCA_ST = "70";

        public const string CODIGO_BACEN_BRASIL = "1058";

        /// <summary>
        /// The item codes are Int16, so any code compared with them must fit in the Int16 range.
        /// </summary>
        public const Int16 CODIGO_ITEM_DESPESA = 999;
        public const Int16 CODIGO_ITEM_FRETE = 991;

        /// <summary>
        /// Issuer indicator: "0" for own issue and "1" for third-party issue, both as
        /// single-character strings.
        /// </summary>
        public const string EMISSAO_PROPRIA = "0";
        public const string EMISSAO_TERCEIROS = "1";

        #region MODELOS
        public const string MODELO_01_NOTA_FISCAL = "01";
        public const string MODELO_1B_NOTA_FISCAL_AVULSA = "1B";
        public const string MODELO_02_NOTA_FISCAL_VENDA_CONSUMIDOR = "02";
        public const string MODELO_2D_CUPOM_FISCAL = "2D";
        public const string MODELO_04_NOTA_FISCAL_PRODUTOR = "04";
        public const string MODELO_06_ENERGIA_ELETRICA = "06";
        public const string MODELO_07_SERVICO_TRANSPORTE = "07";
        public const string MODELO_08_CONHECIMENTOS_TRANSPORTE_RODOVIARIIO_CARGAS = "08";
        public const string MODELO_8B_CONHECIMENTOS_TRANSPORTE_CARGAS_AVULSO = "8B";
        public const string MODELO_09_AQUAVIARIO_CARGAS = "09";
        public const string MODELO_10_AEREO = "10";
        public const string MODELO_11_FERROVIARIO_CARGAS = "11";
        public const string MODELO_21_SERVICO_COMUNICACAO = "21";
        public const string MODELO_22_SERVICO_TELECOMUNICACAO = "22";
        public const string MODELO_26_MULTIMODAL_CARGAS = "26";
        public const string MODELO_27_TRANSPORTE_FERROVIARIO_CARGAS = "27";
        public const string MODELO_28_CONSUMO_FORNECIMENTO_GAS = "28";
        public const string MODELO_55_NOTA_FISCAL_ELETRONICA = "55";
        public const string MODELO_57_CONHECIMENTO_TRANSPORTE_ELETRONICO = "57";
        #endregion

        /// <summary>
        /// Obligation codes are three-character strings; the last one does not continue the
        /// sequence of the first three.
        /// </summary>
        public const string OBRIGACAO_ICMS_RECOLHER = "000";
        public const string OBRIGACAO_ICMS_ST_ENTRADAS = "001";
        public const string OBRIGACAO_ICMS_ST_SAIDAS_DENTRO_ESTADO = "002";
        public const string OBRIGACAO_ICMS_ST_SAIDAS_FORA_ESTADO = "999";

        /// <summary>
        /// Operation direction: "0" for entry and "1" for exit.
        /// </summary>
        public const string OPERACAO_ENTRADA = "0";
        public const string OPERACAO_SAIDA = "1";

        public const string PERFIL_A = "A";

        #region Valor Fixo Array publico
        /// <summary>
        /// Unit code kept as text, for writing into a unit-of-measure field.
        /// </summary>
        public const string PSEUDO_UNIDADE_CODIGO = "PC";
        #endregion

        #region SITUAÇÕES DO DOCUMENTO FISCAL NO SISTEMA
        /// <summary>
        /// Situation codes are two-character strings; they are declared out of numeric order, which
        /// has no effect on the values.
        /// </summary>
        public const string SITUACAO_NORMAL = "00";
        public const string SITUACAO_CANCELADA = "02";
        public const string SITUACAO_COMPLEMENTAR = "06";
        public const string SITUACAO_INUTILIZADA = "05";
        #endregion

        #region Tipo de itens
        public const string TIPO_ITEM_SERVICO = "09";
        #endregion

        #region Tipos de indicadores de movimentação de bem
        /// <summary>
        /// Asset movement indicators are two-letter codes.
        /// </summary>
        public const string TIPO_MOVIMENTO_BEM_SALDO_INICIAL = "SI";
        public const string TIPO_MOVIMENTO_BEM_IMOBILIZACAO = "IM";
        public const string TIPO_MOVIMENTO_BEM_BAIXA = "BA";
        #endregion

        #region Tamanhos
        /// <summary>
        /// Lengths are counts of characters; because a CPF (11) and a CNPJ (14) differ in length, a
        /// document number's length can tell the two apart.
        /// </summary>
        public const int TAMANHO_CHAVE_NFe = 44;
        public const int TAMANHO_CPF = 11;
        public const int TAMANHO_CNPJ = 14;
        #endregion

        #region Indicador de Versão do Leiaute
        /// <summary>
        /// Each layout indicator is one more than the one before: the suffix 100 maps to 1 and 105
        /// maps to 6.
        /// </summary>
        public const int VERSAO_LAYOUT_100 = 1;
        public const int VERSAO_LAYOUT_101 = 2;
        public const int VERSAO_LAYOUT_102 = 3;
        public const int VERSAO_LAYOUT_103 = 4;
        public const int VERSAO_LAYOUT_104 = 5;
        public const int VERSAO_LAYOUT_105 = 6;
        #endregion

        /// <summary>
        /// These are static fields rather than const because DateTime cannot be a const; each is
        /// parsed once when the type is initialized.
        /// </summary>
        public static DateTime DATA_ATO_COTEPE_ICMS_38 = DateTime.Parse("2009/04/01");
        public static DateTime DATA_INICIAL_CAMPO_MESANO = DateTime.Parse("2007/02/01");


        #region Construtores
        /// <summary>
        /// Construtor privado para evitar instanciar a classe
        /// </summary>
        private Constantes()
        {
        }
        #endregion
    }
}
