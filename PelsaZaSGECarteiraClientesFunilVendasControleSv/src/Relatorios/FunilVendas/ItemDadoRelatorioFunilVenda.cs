/*
 * Carries one funnel record together with a registration date, a phase code and a grouping code,
 * each held in a plain field behind a get/set property.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFunilVendas;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.FunilVendas
{
    /// <summary>
    /// None of the properties validates or converts its value, so a null funnel or code is stored
    /// as given, and DataRegistro stays DateTime.MinValue until it is set.
    /// </summary>
    internal class ItemDadoRelatorioFunilVenda
    {
        private FunilVendaEmpreendimento _funil;
        private DateTime _dataRegistro;
        private string _codigoFaseRegistro;
        private string _codigoAgrupamento;

        public FunilVendaEmpreendimento Funil
        {
            get { return _funil; }
            set { _funil = value; }
        }

        public DateTime DataRegistro
        {
            get { return _dataRegistro; }
            set { _dataRegistro = value; }
        }
        
        public String CodigoFaseRegistro
        {
            get { return _codigoFaseRegistro; }
            set { _codigoFaseRegistro = value; }
        }
        public String CodigoAgrupamento
        {
            get { return _codigoAgrupamento; }
            set { _codigoAgrupamento = value; }
        }
    }
}
