using System;

using Brabevex.Collections;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

using System.Data;
using System.Web;
using PelsaZa.OfficeManager.DefinicoesGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ExcecoesClasssesDominio;

namespace PelsaZa.OfficeManager.ControleSv
{
    public class ControleCotacao : BrabevexControlSv
    {
        public ControleCotacao(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
        }

        /// <summary>
        /// Retorna informação se o tipo valor da moeda é como unidade de medida (True)
        /// ou como valor da cotação (False)
        /// </summary>
        /// <param name="codigo">Código referente a moeda</param>
        /// <returns>True (em caso de moeda como unidade de medida) e False (caso contrario)</returns>
        public bool MoedaUmValor(string codigo)
        {
            Moeda brabevexMoeda = new Moeda(this.brabevexPb);
            brabevexMoeda.Codigo = codigo;
            brabevexMoeda.Load();

            if(brabevexMoeda != null)
            {
                return (brabevexMoeda.TipoValor == "C") ? false : true;
            }
            return false;
        }

        public bool MoedaEMensal(string codigo)
        {
            Moeda brabevexMoeda = new Moeda(this.brabevexPb);
            brabevexMoeda.Codigo = codigo;
            if(brabevexMoeda.Exists())
            {
                return (brabevexMoeda.DiarioMensal == "D") ? false : true;
            }
            return false;
        }

        public DataSet ObterParametros(int idMoeda)
        {
            Moedas brabevexMoedas = new Moedas(this.brabevexPb);
            brabevexMoedas.SelectEstrangeira();
            brabevexMoedas.FilterByAutoId(idMoeda);
            brabevexMoedas.LoadSet();

            MoedaDataset dsMoeda = new MoedaDataset();

            MoedaDataset.MoedaRow row = dsMoeda.Moeda.NewMoedaRow();

            row.Estrangeira = brabevexMoedas.CurrentObject.Estrangeira;

            dsMoeda.Moeda.AddMoedaRow(row);

            return dsMoeda;
        }

        /// <summary>
        /// Obtém a última cotação em uma determinada data
        /// </summary>
        /// <param name="moeda">moeda referente</param>
        /// <param name="data">data referente</param>
        /// <returns></returns>
        public Cotacao ObterUltimaCotacao(Moeda moeda, DateTime data)
        {
            Cotacoes cotacoes = new Cotacoes(this.brabevexPb);
            cotacoes.FilterByCodigo(moeda);
            cotacoes.FilterByDataCotacao("<=", data);
            cotacoes.SortByDataCotacao(true);

            cotacoes.LoadSet(false, 1);

            if (cotacoes.HasObjects)
            {
                Cotacao cotacao = new Cotacao(this.brabevexPb);
                cotacao.Load(cotacoes.CurrentObject.AutoId);
                return cotacao;
            }
            return null;
        }
    }
}
