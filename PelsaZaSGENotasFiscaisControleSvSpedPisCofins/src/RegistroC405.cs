/*
 * Models a C405 record under a RegistroC400 parent that owns two child lists, one of C481 entries
 * and one of C485 entries. The Adicionar methods skip entries already present by Equals. The
 * Encontrar methods look entries up with a temporary record built from the key values. The gross
 * sale value is summed from the C481 children on demand. ToString writes this record's fields
 * followed by all children, C481 first, but only when that sum is positive.
 */
using System;
using System.Collections;
using System.Text;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroC405: ModeloRegistro
    {
        private RegistroC400       _paiC400;
        private ArrayList         listaRegistrosC481 = new ArrayList();
        private ArrayList         listaRegistrosC485 = new ArrayList();
        
        public DateTime           Data;
        public int                ContadorReinicioOperacao;
        public int                ContadorReducaoZ;
        public int                NumeroContadorOrdemOperacao;
        public decimal            ValorGrandeTotalFinal;
        

        /// <summary>
        /// Builds a new array on each call, with C481 entries before C485 entries; ToString writes
        /// the children in this order.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
                get
                {
                        ArrayList lista = new ArrayList();
                        lista.AddRange(this.listaRegistrosC481);
                        lista.AddRange(this.listaRegistrosC485);
                        return (ModeloRegistro[]) lista.ToArray(typeof (ModeloRegistro));
                }
        }

        public RegistroC400 PaiC400
        {
                get
                {
                        return _paiC400;
                }
        }

        /// <summary>
        /// Sums ValorItem over the C481 children only; C485 entries play no part. With no C481
        /// children the result is 0.
        /// </summary>
        public decimal ValorVendaBruta
        {
                get
                {
                        decimal valor = 0;
                        foreach (RegistroC481 r in this.listaRegistrosC481)
                        {
                                valor += r.ValorItem;
                        }
                        return valor;
                }
        }

        /// <summary>
        /// Returns a copy, so changing the returned array does not affect the stored list.
        /// </summary>
        public RegistroC481[] RegistrosC481 
        {
                get
                {
                        return (RegistroC481[]) this.listaRegistrosC481.ToArray(typeof(RegistroC481));
                }
        }

        public RegistroC485[] RegistrosC485 
        {
                get
                {
                        return (RegistroC485[]) this.listaRegistrosC485.ToArray(typeof(RegistroC485));
                }
        }

        public RegistroC405(RegistroC400 pai): base("C405")
        {
                _paiC400 = pai;
        }

        public void AdicionarRegistroC481(RegistroC481 c481)
        {
                if (!this.listaRegistrosC481.Contains(c481))
                        this.listaRegistrosC481.Add(c481);
        }

        public void AdicionarRegistroC485(RegistroC485 c485)
        {
                if (!this.listaRegistrosC485.Contains(c485))
                        this.listaRegistrosC485.Add(c485);
        }
        
        /// <summary>
        /// IndexOf compares the probe with the stored entries through RegistroC481 equality. It
        /// returns the stored instance rather than the probe, or null when nothing matches.
        /// </summary>
        public RegistroC481 EncontrarRegistroC481(string codigoProduto, string cstPIS, decimal aliquotaPIS)
        {
                RegistroC481 r = new RegistroC481(codigoProduto, cstPIS, aliquotaPIS);
                int ind = this.listaRegistrosC481.IndexOf(r);
                return ind < 0 ? null : (RegistroC481)this.listaRegistrosC481[ind];
        }

        public RegistroC485 EncontrarRegistroC485(string codigoProduto, string cstCOFINS, decimal aliquotaCOFINS)
        {
                RegistroC485 r = new RegistroC485(codigoProduto, cstCOFINS, aliquotaCOFINS);
                int ind = this.listaRegistrosC485.IndexOf(r);
                return ind < 0 ? null : (RegistroC485)this.listaRegistrosC485[ind];
        }

        public override string ToString()
        {
                StringBuilder conteudo = new StringBuilder();
                base.PreencherInicio(conteudo);
                base.PreencherCampo(conteudo, base.CodigoRegistro);
                base.PreencherCampo(conteudo, Data);
                base.PreencherCampo(conteudo, ContadorReinicioOperacao);
                base.PreencherCampo(conteudo, ContadorReducaoZ);
                base.PreencherCampo(conteudo, NumeroContadorOrdemOperacao);
                base.PreencherCampo(conteudo, ValorGrandeTotalFinal);
                base.PreencherCampo(conteudo, this.ValorVendaBruta);
                base.PreencherFim(conteudo);
                // When the sum is 0 or negative, no child line is written, not even the C485
                // entries, although this record's own line still is.
                if (this.ValorVendaBruta > 0)
                foreach (ModeloRegistro r in this.Filhos)
                {
                        conteudo.Append(r.ToString());
                }
                return conteudo.ToString();
        }
    }
}
