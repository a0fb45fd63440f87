/*
 * Models two nested fiscal records that render themselves as text lines. A 1200 record carries
 * credit balances and totals, and owns an ordered list of 1210 records, each describing one use of
 * credit. Each 1210 stores the 1200 passed to its constructor, but that alone does not put it in
 * the parent's list. AdicionarRegistro1210 must also be called, or the 1210 never reaches the
 * parent's output. A 1200's ToString writes its own fields, closes them with PreencherFim and then
 * calls PreencherFilhos, while a 1210 reports null children and so has nothing below it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class Registro1210 : ModeloRegistro
    {
        #region atributos
        private Registro1200 _pai1200;
        #endregion

        #region Filhos
        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }
        #endregion //Filhos

        #region Parent
        public Registro1200 Pai1200
        {
            get
            {
                return _pai1200;
            }
        }
        #endregion //Parent

        #region Campos
        public string NumeroDocumento;
        public decimal TotalCreditoUtilizado;
        public string ChaveDocumentoEletronico;
        public string UF;
        public string TipoUtilizacaoCredito;
        #endregion //Campos

        public string CodigoTipoUtilizacaoCredito
        {
            get
            {
                // Plain string concatenation, so UF "SP" and TipoUtilizacaoCredito "01" give
                // "SP01"; a null part contributes nothing rather than throwing.
                return UF + TipoUtilizacaoCredito;
            }
        }

        public Registro1210(Registro1200 pai) : base("1210")
        {
            _pai1200 = pai;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            // UF and TipoUtilizacaoCredito are written only through this combined code, never as
            // separate fields.
            PreencherCampo(sb, CodigoTipoUtilizacaoCredito);
            PreencherCampo(sb, NumeroDocumento);
            PreencherCampo(sb, TotalCreditoUtilizado);
            PreencherCampo(sb, ChaveDocumentoEletronico);
            PreencherFim(sb);

            return sb.ToString();
        }

    }

    public class Registro1200 : ModeloRegistro
    {
        #region atributos
        private Registro1001 _pai1001;
        private ArrayList listaRegistros1210 = new ArrayList();
        #endregion

        #region Filhos
        public override ModeloRegistro[] Filhos
        {
            get
            {
                // Builds a new array on each call, so changes to the returned array do not alter
                // the stored children.
                ArrayList lista = new ArrayList();
                lista.AddRange(listaRegistros1210);
                return (ModeloRegistro[])lista.ToArray(typeof(ModeloRegistro));
            }
        }
        #endregion //Filhos

        #region Parent
        public Registro1001 Pai1001
        {
            get
            {
                return _pai1001;
            }
        }
        #endregion //Parent

        #region Properties
        public Registro1210[] Registros1210
        {
            get 
            { 
                // The cast to Registro1210 holds because this private list is filled only by
                // AdicionarRegistro1210, which accepts nothing but Registro1210.
                return (Registro1210[])listaRegistros1210.ToArray(typeof(Registro1210));
            }
        }
        #endregion //Properties

        #region Campos
        public decimal SaldoCreditosPeriodosAnteriores;
        public decimal TotalCreditoApropriadoMes;
        public decimal TotalCreditosRecebidosPorTransferencia;
        public decimal TotalCreditosUtilizadosPeriodo;
        public decimal SaldoCreditoAcumulado;
        public string UF;
        public string TipoApuracao;
        public string IndicadorUtilizacao;
        public string Sequencia;
        #endregion //Campos

        public string CodigoAjuste
        {
            get
            {
                // Concatenates four parts in fixed order; for example "SP", "0", "2" and "0001"
                // yield "SP020001", and any null part is dropped.
                return UF + TipoApuracao + IndicadorUtilizacao + Sequencia;
            }
        }

        public Registro1200(Registro1001 pai) : base("1200")
        {
            _pai1001 = pai;
        }

        public void AdicionarRegistro1210(Registro1210 _1210)
        {
            // Repeated adds of a record already present are ignored, as judged by Contains and
            // hence Equals, so list order follows first insertion.
            if (!listaRegistros1210.Contains(_1210)) listaRegistros1210.Add(_1210);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            base.PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CodigoAjuste);
            PreencherCampo(sb, SaldoCreditosPeriodosAnteriores);
            PreencherCampo(sb, TotalCreditoApropriadoMes);
            PreencherCampo(sb, TotalCreditosRecebidosPorTransferencia);
            PreencherCampo(sb, TotalCreditosUtilizadosPeriodo);
            PreencherCampo(sb, SaldoCreditoAcumulado);
            PreencherFim(sb);
            // Called after PreencherFim so the children's output comes after this record's own
            // closed run of fields.
            PreencherFilhos(sb);

            return sb.ToString();
        }

    }
}
