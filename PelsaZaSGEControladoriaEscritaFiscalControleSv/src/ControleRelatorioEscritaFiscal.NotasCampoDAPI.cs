/*
 * Builds a report of fiscal notes, both incoming and outgoing, whose ICMS taxations fall under a
 * chosen CFOP type and CFOP grouping in one fiscal period. It also holds two comparers that order
 * text lines by a key read from fixed character positions, and a registry of material and
 * warehouse id pairs. VerificaNotasCampoDAPI loads its lookup records by key, narrows the current
 * company's notes to those linked to the period, and walks each note's taxations. It emits one row
 * per matching taxation, so a note can appear more than once.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex;
using Brabevex.Persistence;
using Brabevex.Server.Control;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade; 
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public partial class ControleRelatorioEscritaFiscal : BrabevexControlSv
    {
        /// <summary>
        /// Each parameter is loaded as a record first; the CFOP and grouping codes are later
        /// compared against every taxation, and their names are copied into each row.
        /// </summary>
        public DataSet VerificaNotasCampoDAPI(int parPeriodo, String parTipoCFOP, String parTipoAgrupamento)
        {
            PeriodoFiscal periodoFiscal = new PeriodoFiscal(brabevexPb);
            periodoFiscal.AutoID = parPeriodo;
            periodoFiscal.Load();

            TipoCFOP tipoCFOP = new TipoCFOP(brabevexPb);
            tipoCFOP.Codigo = parTipoCFOP;
            tipoCFOP.Load();

            TipoAgrupamento tipoAgrupamento = new TipoAgrupamento(brabevexPb);
            tipoAgrupamento.Codigo = parTipoAgrupamento;
            tipoAgrupamento.Load();

            DataSet dataSet = new DataSet();

            // Every column is added without a type, so all values are stored as strings, including
            // ValorContabil.
            DataTable dataResult = new DataTable("Result");
            dataResult.Columns.Add("TipoCFOP");
            dataResult.Columns.Add("TipoAgrupamento");
            dataResult.Columns.Add("Periodo");
            dataResult.Columns.Add("NumeroNota");
            dataResult.Columns.Add("Entrada-Saida");
            dataResult.Columns.Add("ValorContabil");

            // Only notes of the current company with situation "E" are loaded; these sets then act
            // as filters on the period links below.
            NfeEFs nfesE = new NfeEFs(this.brabevexPb);
            nfesE.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            nfesE.FilterBySituacaoNota("E");
            nfesE.LoadSet();

            NfsEFs nfssS = new NfsEFs(this.brabevexPb);
            nfssS.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            nfssS.FilterBySituacaoNota("E");
            nfssS.LoadSet();

            // The period links narrow the filtered notes to those counted in the chosen period, so
            // a note outside the period yields no rows.
            PeriodosNFE periodosNFE = new PeriodosNFE(brabevexPb);
            periodosNFE.FilterByPeriodoConsiderado(periodoFiscal);
            periodosNFE.FilterByNFE(nfesE);
            periodosNFE.LoadSet();

            PeriodosNFS periodosNFS = new PeriodosNFS(brabevexPb);
            periodosNFS.FilterByPeriodoConsiderado(periodoFiscal);
            periodosNFS.FilterByNFS(nfssS);
            periodosNFS.LoadSet();

            ConfiguracoesEscritaFiscal configs = new ConfiguracoesEscritaFiscal(brabevexPb);
            configs.LoadSet();

            // The ICMS tax used to filter taxations comes from the current object of the loaded
            // configuration set.
            ConfiguracaoEscritaFiscal config = configs.CurrentObject;

            foreach (PeriodoNFE periodoNFE in periodosNFE)
            {
                TributacoesNFE tributacoes = periodoNFE.NFE.Tributacoes;
                // The note's own taxation collection is filtered to ICMS before LoadSet, so only
                // ICMS taxations are examined.
                tributacoes.FilterByImpostoTributado(config.ICMS);
                tributacoes.LoadSet();

                foreach (TributacaoNFE tributacao in tributacoes)
                {
                    // The CFOP and its grouping are reloaded by id for each taxation, which costs
                    // two loads per taxation.
                    CFOp cfop = new CFOp(this.brabevexPb);
                    cfop.AutoId = tributacao.CFOPTributado.AutoId;
                    cfop.Load();
                    if (cfop.Tipo.Equals(tipoCFOP.Codigo))
                    {
                        AgrupamentoCFOP agrupamento = new AgrupamentoCFOP(this.brabevexPb);
                        agrupamento.AutoId = cfop.Agrupamento.AutoId;
                        agrupamento.Load();

                        if (agrupamento.Tipo.Equals(tipoAgrupamento.Codigo))
                        {
                            // The row is added to the table before its fields are filled, which
                            // works because untyped columns accept nulls until assigned.
                            DataRow dataRow = dataResult.NewRow();
                            dataResult.Rows.Add(dataRow);

                            dataRow["TipoCFOP"] = tipoCFOP.Nome;
                            dataRow["TipoAgrupamento"] = tipoAgrupamento.Nome;
                            dataRow["Periodo"] = periodoFiscal.Codigo;
                            dataRow["NumeroNota"] = periodoNFE.NFE.Numero;
                            dataRow["Entrada-Saida"] = "Entrada";
                            // The row takes the taxation's BaseCalculo, not a total of the note.
                            dataRow["ValorContabil"] = tributacao.BaseCalculo;
                        }
                    }
                }
            }

            // Same matching as the incoming loop, applied to outgoing notes and labelled "Saida".
            foreach (PeriodoNFS periodoNFS in periodosNFS)
            {
                TributacoesNFS tributacoes = periodoNFS.NFS.Tributacoes;
                tributacoes.FilterByImpostoTributado(config.ICMS);
                tributacoes.LoadSet();

                foreach (TributacaoNFS tributacao in tributacoes)
                {
                    CFOp cfop = new CFOp(this.brabevexPb);
                    cfop.AutoId = tributacao.CFOPTributado.AutoId;
                    cfop.Load();
                    if (cfop.Tipo.Equals(tipoCFOP.Codigo))
                    {
                        AgrupamentoCFOP agrupamento = new AgrupamentoCFOP(this.brabevexPb);
                        agrupamento.AutoId = cfop.Agrupamento.AutoId;
                        agrupamento.Load();

                        if (agrupamento.Tipo.Equals(tipoAgrupamento.Codigo))
                        {
                            DataRow dataRow = dataResult.NewRow();
                            dataResult.Rows.Add(dataRow);

                            dataRow["TipoCFOP"] = tipoCFOP.Nome;
                            dataRow["TipoAgrupamento"] = tipoAgrupamento.Nome;
                            dataRow["Periodo"] = periodoFiscal.Codigo;
                            dataRow["NumeroNota"] = periodoNFS.NFS.Numero;
                            dataRow["Entrada-Saida"] = "Saida";
                            dataRow["ValorContabil"] = tributacao.BaseCalculo;
                        }
                    }
                }
            }

            dataSet.Tables.Add(dataResult);

            return dataSet;
        }
    }

    /// <summary>
    /// Orders lines by their first two characters, with a longer key for lines of type "54".
    /// </summary>
    internal class ComparadorLinhas : IComparer
    {
        public int Compare(object linha1, object linha2)
        {
            string campo1 = linha1.ToString();
            string campo2 = linha2.ToString();

            // Lines of any other type compare only on this prefix, so two "50" lines compare as
            // equal.
            string chave1 = campo1.Substring(0, 2);
            string chave2 = campo2.Substring(0, 2);

            if (chave1.Equals("54"))
            {
                // A line starting with "54" must be at least 37 characters long, or Substring
                // throws. Its key is the prefix plus characters 2 to 15, 21 to 26 and 34 to 36.
                chave1 = chave1 + campo1.Substring(2, 14) + campo1.Substring(21, 6) + campo1.Substring(34, 3); //CNPJ + Num + Modelo
            }

            if (chave2.Equals("54"))
            {
                chave2 = chave2 + campo2.Substring(2, 14) + campo2.Substring(21, 6) + campo2.Substring(34, 3);
            }

            // CompareTo on strings uses the current culture, not ordinal order.
            return chave1.CompareTo(chave2);
        }
    }

    /// <summary>
    /// Orders lines by their two-character type, breaking ties among "10" lines by five characters
    /// starting at position 25.
    /// </summary>
    internal class ComparadorLinhasDAPI : IComparer
    {
        public int Compare(object linha1, object linha2)
        {
            string campo1 = linha1.ToString();
            string campo2 = linha2.ToString();

            string chave1 = campo1.Substring(0, 2);
            string chave2 = campo2.Substring(0, 2);

            // A line starting with "10" must be at least 30 characters long for this Substring to
            // succeed.
            if (chave1.Equals("10"))
            {
                //Almoxarifado
                chave1 = chave1 + campo1.Substring(25, 5);
            }

            if (chave2.Equals("10"))
            {
                //Almoxarifado
                chave2 = chave2 + campo2.Substring(25, 5);
            }

            return chave1.CompareTo(chave2);
        }
    }

    /// <summary>
    /// Works as a set of material and warehouse pairs. Keys are stored with null values, because
    /// only membership is ever queried.
    /// </summary>
    internal class RegistradorParMaterialAlmoxarifado
    {
        private Hashtable registrador = new Hashtable();

        public RegistradorParMaterialAlmoxarifado() { }

        /// <summary>
        /// A pair that is already present is skipped, since Hashtable.Add throws on a duplicate
        /// key.
        /// </summary>
        public void RegistrarPar(int idMaterial, int idAlmoxarifado)
        {
            if (!registrador.ContainsKey(ComporChave(idMaterial, idAlmoxarifado)))
            {
                registrador.Add(ComporChave(idMaterial, idAlmoxarifado), null);
            }
        }

        public Boolean PesquisarPar(int idMaterial, int idAlmoxarifado)
        {
            return registrador.ContainsKey(ComporChave(idMaterial, idAlmoxarifado));
        }

        /// <summary>
        /// For example, material 12 and warehouse 3 give "12|3". The separator keeps that key apart
        /// from material 1 with warehouse 23, which gives "1|23".
        /// </summary>
        private string ComporChave(int idMaterial, int idAlmoxarifado)
        {
            return idMaterial.ToString() + "|" + idAlmoxarifado.ToString();
        }
    }
}
