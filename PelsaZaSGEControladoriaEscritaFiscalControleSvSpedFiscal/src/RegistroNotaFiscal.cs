/*
 * Models one invoice record of block C together with the child records that follow it, and turns
 * them into text. The constructor ties it to its C001 parent and creates the C110 and C195
 * children up front. Callers then set the field values and add children through the Adicionar
 * methods, which skip entries already present. Filhos decides when it is read which children are
 * written and in what order, and ToString writes the C100 fields followed by each child's own
 * text. A separate list of extra items sits beside the written items and is exposed only through
 * RegistrosC170IncluindoExtraOficiais.
 */
using System;
using System.Collections;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{

	/// <summary>
	/// Invoice record (code C100) followed by its children in the fixed order of Filhos.
	/// </summary>
	public class RegistroNotaFiscal : ModeloRegistro
    {
        #region Atributos
        /// <summary>
        /// Set once in the constructor; nothing in this class changes it afterwards.
        /// </summary>
        private RegistroC001 _paiC001 = null;
        /// <summary>
        /// Created in the constructor with this record as its parent and exposed read-only, so the
        /// same object stays in place for the record's whole life.
        /// </summary>
        private RegistroC110 _c110 = null;
        private RegistroObservacaoDocumento _c195 = null;

        #region Campos obrigatórios
        public string IndicadorOperacao;
        public string IndicadorEmitente;
        public string Participante;
        public string Modelo;
        public string Situacao;
        public string Serie;
        public int Numero;
        public string ChaveNFe;
        public DateTime DataEmissao;
        public DateTime DataEntradaSaida;
        public decimal ValorTotal;
        public string IndicadorTipoPagamento;
        public decimal ValorDesconto;
        public decimal ValorAbatimentoNaoTributado;
        public decimal ValorMercadorias;
        public string IndicadorTipoFrete;
        public decimal ValorFrete;
        public decimal ValorSeguro;
        public decimal ValorOutrasDespesasAcessorias;
        public decimal ValorBaseCalculoICMS;
        public decimal ValorICMS;
        public decimal ValorBaseCalculoICMSST;
        public decimal ValorICMSST;
        public decimal ValorIPI;
        public decimal ValorPIS;
        public decimal ValorCOFINS;
        public decimal ValorPISST;
        public decimal ValorCOFINSST;
        #endregion
        #endregion

        #region Métodos sobrescritos
        /// <summary>
        /// The order below is the order in the file: C110, C113 through C190, then C195. C110
        /// appears only when its text is set, C195 when its text or its C197 adjustments are.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get 
            {
                // Rebuilt on every read, so the result reflects all additions made up to that
                // moment, and changing the returned array does not affect the stored lists.
                ArrayList listaRegistros = new ArrayList();

                // Example: InformacaoComplementar that is null or "" leaves C110 out, so the first
                // written child becomes the first C113, if there is one.
                if (this.TemInformacaoComplementar)
                    listaRegistros.Add(this.C110);

                listaRegistros.AddRange(this.listaRegistrosC113);
                listaRegistros.AddRange(this.listaRegistrosC115);
                listaRegistros.AddRange(this.listaRegistrosC120);
                listaRegistros.AddRange(this.listaRegistrosC130);
                listaRegistros.AddRange(this.listaRegistrosC140);
                listaRegistros.AddRange(this.listaRegistrosC160);
                listaRegistros.AddRange(this.listaRegistrosC170);
                listaRegistros.AddRange(this.listaRegistrosC190);

                // C195 is never null because the constructor creates it, so TemAjustes is read
                // without a check. Example: Observacao "" with TemAjustes true still writes C195.
                if (this.TemObservacao || this.C195.TemAjustes)
                    listaRegistros.Add(this.C195);
                    
                return (ModeloRegistro[])listaRegistros.ToArray(typeof(ModeloRegistro));
            }
        }

        #endregion

        #region Propriedades

        public RegistroC001 PaiC001
        {
            get { return _paiC001; }
        }

        public RegistroC110 C110
        {
            get { return _c110; }
        }

        public RegistroC113[] RegistrosC113
        {
            // Each typed property like this one copies its list into a new array. Adding to or
            // reordering that array leaves the record unchanged, though the elements themselves
            // are the same objects.
            get { return (RegistroC113[])this.listaRegistrosC113.ToArray(typeof(RegistroC113)); }
        }

        public RegistroC115[] RegistrosC115
        {
            get { return (RegistroC115[])this.listaRegistrosC115.ToArray(typeof(RegistroC115)); }
        }

        public RegistroC120[] RegistrosC120
        {
            get { return (RegistroC120[])this.listaRegistrosC120.ToArray(typeof(RegistroC120)); }
        }

        public RegistroC130[] RegistrosC130
        {
            get { return (RegistroC130[])this.listaRegistrosC130.ToArray(typeof(RegistroC130)); }
        }

        public RegistroC140[] RegistrosC140
        {
            get { return (RegistroC140[])this.listaRegistrosC140.ToArray(typeof(RegistroC140)); }
        }

        public RegistroC160[] RegistrosC160
        {
            get { return (RegistroC160[])this.listaRegistrosC160.ToArray(typeof(RegistroC160)); }
        }

        public RegistroItemNota[] RegistrosC170
        {
            get { return (RegistroItemNota[])this.listaRegistrosC170.ToArray(typeof(RegistroItemNota)); }
        }

        /// <summary>
        /// Gives a copy of the item list plus the extra items; the stored list is not changed.
        /// Extra items never appear in Filhos, so they are never written to the file.
        /// </summary>
        public RegistroItemNota[] RegistrosC170IncluindoExtraOficiais
        {
            get
            {
                // Clone gives a separate list so AddRange does not add the extras to the written
                // items.
                var lista = (ArrayList)this.listaRegistrosC170.Clone();
                lista.AddRange(this.listaRegistrosC170ExtraOficiais);
                // Example: three written items and one extra item give an array of four, with the
                // extra item last.
                return (RegistroItemNota[])lista.ToArray(typeof(RegistroItemNota));
            }
        }

        public RegistroResumoIcms[] RegistrosC190
        {
            get { return (RegistroResumoIcms[])this.listaRegistrosC190.ToArray(typeof(RegistroResumoIcms)); }
        }

        public RegistroObservacaoDocumento C195
        {
            get { return _c195; }
        }

        /// <summary>
        /// C110 is created in the constructor, so this only checks its text for null or empty.
        /// </summary>
        public bool TemInformacaoComplementar
        {
            get
            {
                return (this.C110.InformacaoComplementar != null && this.C110.InformacaoComplementar != String.Empty);
            }
        }

        public bool TemObservacao
        {
            get
            {
                // Like TemInformacaoComplementar, text made only of spaces counts as present; only
                // null or "" is treated as absent.
                return (this.C195.Observacao != null && this.C195.Observacao != String.Empty);
            }
        }

        #endregion

        #region Listas de registros
        /// <summary>
        /// Each list holds one kind of child and is filled only by its matching Adicionar method.
        /// Filhos reads them in this declared order, skipping listaRegistrosC170ExtraOficiais.
        /// </summary>
        private ArrayList listaRegistrosC113 = new ArrayList();
        private ArrayList listaRegistrosC115 = new ArrayList();
        private ArrayList listaRegistrosC120 = new ArrayList();
        private ArrayList listaRegistrosC130 = new ArrayList();
        private ArrayList listaRegistrosC140 = new ArrayList();
        private ArrayList listaRegistrosC160 = new ArrayList();
        private ArrayList listaRegistrosC170 = new ArrayList();
        private ArrayList listaRegistrosC170ExtraOficiais = new ArrayList();
        private ArrayList listaRegistrosC190 = new ArrayList();
        #endregion

        #region Construtores
        /// <summary>
        /// C110 and C195 are always created here, so their properties are never null. Whether they
        /// are written depends on their text (and, for C195, its adjustments).
        /// </summary>
        public RegistroNotaFiscal(RegistroC001 pai) : base("C100") 
        {
            _paiC001 = pai;
            // This same C110 object is kept for the record's whole life, so setting its text at
            // any time before ToString decides whether it is written.
            _c110 = new RegistroC110(this);
            _c195 = new RegistroObservacaoDocumento(this);
        }
        #endregion

        #region Métodos
        public void AdicionarRegistroC113(RegistroC113 _C113)
        {
            // Contains calls Equals on the stored elements, so what counts as a duplicate depends
            // on each child type's Equals. A rejected record is silently ignored: there is no
            // error and no return value, and this holds for every Adicionar method below.
            if (!listaRegistrosC113.Contains(_C113))
                listaRegistrosC113.Add(_C113);
        }

        public void AdicionarRegistroC115(RegistroC115 _C115)
        {
            if (!listaRegistrosC115.Contains(_C115))
                listaRegistrosC115.Add(_C115);
        }

        public void AdicionarRegistroC120(RegistroC120 _C120)
        {
            if (!listaRegistrosC120.Contains(_C120))
                listaRegistrosC120.Add(_C120);
        }

        public void AdicionarRegistroC130(RegistroC130 _C130)
        {
            if (!listaRegistrosC130.Contains(_C130))
                listaRegistrosC130.Add(_C130);
        }

        public void AdicionarRegistroC140(RegistroC140 _C140)
        {
            if (!listaRegistrosC140.Contains(_C140))
                listaRegistrosC140.Add(_C140);
        }

        public void AdicionarRegistroC160(RegistroC160 _C160)
        {
            if (!listaRegistrosC160.Contains(_C160))
                listaRegistrosC160.Add(_C160);
        }

        public void AdicionarRegistroC170(RegistroItemNota _C170)
        {
            if (!listaRegistrosC170.Contains(_C170))
                listaRegistrosC170.Add(_C170);
        }

        public void AdicionarRegistroC170ExtraOficial(RegistroItemNota _C170)
        {
            // Duplicates are checked only within the extra list, so an item already in
            // listaRegistrosC170 can also be added here without being refused.
            if (!listaRegistrosC170ExtraOficiais.Contains(_C170))
                listaRegistrosC170ExtraOficiais.Add(_C170);
        }

        public void AdicionarRegistroC190(RegistroResumoIcms _C190)
        {
            // A C190 equal to one already stored is dropped, so its values are lost.
            // EncontrarRegistroC190 returns the stored instance, which is the one that gets
            // written.
            if (!listaRegistrosC190.Contains(_C190))
                listaRegistrosC190.Add(_C190);
        }

        /// <summary>
        /// Looks up an existing C190 by CST, CFOP and rate through a probe record and Equals.
        /// Returns null when none matches.
        /// </summary>
        public RegistroResumoIcms EncontrarRegistroC190(string cstICMS, string cfop, decimal aliquotaICMS)
        {
            // The probe is built with this record as parent but is never added. IndexOf compares
            // it with each stored C190 through Equals, so a match depends on the fields
            // RegistroResumoIcms.Equals compares.
            var _C190Consulta = new RegistroResumoIcms(this, cstICMS, cfop, aliquotaICMS);
            var indexC190 = listaRegistrosC190.IndexOf(_C190Consulta);
            if (indexC190 < 0)
                return null;

            // The stored instance is returned, not the probe, so changes made to it appear when
            // the invoice is written.
            return (RegistroResumoIcms)listaRegistrosC190[indexC190];
        }
        
        #endregion
        public override string ToString()
        {
            // For situations "02" and "05" the flagged fields are written with usarCampoComAscii
            // set.
            var usarCampoComAscii = this.Situacao == "02" || this.Situacao == "05";

            System.Text.StringBuilder inicio = new System.Text.StringBuilder();

            #region Inicio

            this.PreencherInicio(inicio);
            // CodigoRegistro comes from the base constructor, which this class always calls with
            // "C100".
            this.PreencherCampo(inicio, this.CodigoRegistro);
            this.PreencherCampo(inicio, this.IndicadorOperacao);
            this.PreencherCampo(inicio, this.IndicadorEmitente);
            this.PreencherCampo(inicio, this.Participante, usarCampoComAscii);
            // From Modelo through DataEntradaSaida no flag is passed, so these fields are written
            // the same way whatever the situation.
            this.PreencherCampo(inicio, this.Modelo);
            this.PreencherCampo(inicio, this.Situacao);
            this.PreencherCampo(inicio, this.Serie);
            this.PreencherCampo(inicio, this.Numero);
            this.PreencherCampo(inicio, this.ChaveNFe);
            this.PreencherCampo(inicio, this.DataEmissao);
            this.PreencherCampo(inicio, this.DataEntradaSaida);
            this.PreencherCampo(inicio, this.ValorTotal, usarCampoComAscii);
            this.PreencherCampo(inicio, this.IndicadorTipoPagamento, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorDesconto, usarCampoComAscii);
            // This field always passes true, whatever the situation.
            this.PreencherCampo(inicio, this.ValorAbatimentoNaoTributado, true);
            this.PreencherCampo(inicio, this.ValorMercadorias, usarCampoComAscii);
            this.PreencherCampo(inicio, this.IndicadorTipoFrete, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorFrete, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorSeguro, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorOutrasDespesasAcessorias, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorBaseCalculoICMS, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorICMS, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorBaseCalculoICMSST, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorICMSST, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorIPI, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorPIS, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorCOFINS, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorPISST, usarCampoComAscii);
            this.PreencherCampo(inicio, this.ValorCOFINSST, usarCampoComAscii);

            this.PreencherFim(inicio);

            #endregion Inicio

            // Children are written after the C100 line in Filhos order; extra items are left out.
            foreach (ModeloRegistro registro in this.Filhos)
                inicio.Append(registro.ToString());

            return inicio.ToString();
        }
    }
}
