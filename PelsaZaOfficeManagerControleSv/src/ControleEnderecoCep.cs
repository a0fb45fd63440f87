/*
 * Looks up the postal-code record for the given CEP and packs its street, neighborhood and
 * municipality key into a BrabevexHashTable, returning that table in string form.
 */
using System;
using PelsaZa.OfficeManager.Entidade;

using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Collections;

namespace PelsaZa.OfficeManager.ControleSv
{
    public class ControleEnderecoCep: BrabevexControlSv
	{
        public ControleEnderecoCep(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
		{

		}

        /// <summary>
        /// Busca informacoes referente ao endereco informado...
        /// </summary>
        /// <param name="cep">Cep</param>
        /// <returns>Endereco do CEP solicitado com as informações referente - no formato Hashtable -: Logradouro, Bairro e Municipio</returns>
        public string obterInformacoesEndereco(string cep)
        {
            BrabevexHashTable hashtableEndereco = new BrabevexHashTable();

            EnderecoCEP endereco = new EnderecoCEP(this.brabevexPb);
            endereco.CEP = cep;

            // When no record matches the CEP the table stays empty and its string form is still
            // returned, so an unknown code gives no error.
            if (endereco.Exists())
            {
                // A null or blank street name stores an empty Logradouro instead of the street
                // type on its own.
                if ((endereco.NomeLogradouro != null) && (endereco.NomeLogradouro.Trim() != string.Empty))
                    hashtableEndereco.Add("Logradouro", endereco.TipoLogradouro + " " + endereco.NomeLogradouro.Trim());
                else
                    hashtableEndereco.Add("Logradouro", string.Empty);

                hashtableEndereco.Add("Bairro", endereco.Bairro.Trim());
                // The municipality is stored by its EKey.
                hashtableEndereco.Add("Municipio", endereco.MunicipioCEP.EKey);
            }

            return hashtableEndereco.ToString();
        }
    }
}
