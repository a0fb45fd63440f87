/*
 * Models the P001 opening record of block P, owned by a BlocoP, holding the P010 entries and one
 * P200 record created in the constructor. Whether the block has movement depends on the P010 list
 * alone. Any entry makes IndicadorMovimento "0" and puts the P010 entries and P200 into Filhos and
 * the output. An empty list gives "1", an empty Filhos and a single line.
 */
using System;
using System.Collections;
using System.Text;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroP001: ModeloRegistro
    {
        private BlocoP      _paiBlocoP;
        private RegistroP200  _p200;
        private ArrayList   listaRegistrosP010 = new ArrayList();

        public string       IndicadorMovimento {get {return this.TemMovimentos ? "0" : "1";}}

        public override ModeloRegistro[] Filhos
        {
                get
                {
                        ArrayList list = new ArrayList();
                        if (this.TemMovimentos)
                        {
                                list.AddRange(this.listaRegistrosP010);
                                list.Add(this.P200);
                        }
                        return (ModeloRegistro[]) list.ToArray(typeof (ModeloRegistro));
                }
        }

        public BlocoP PaiBlocoP
        {
                get
                {
                        return _paiBlocoP;
                }
        }

        public bool TemMovimentos
        {
                get
                {
                        return this.listaRegistrosP010.Count > 0;
                }
        }

        public RegistroP200 P200 
        {
                get
                {
                        return this._p200;
                }
        }

        public RegistroP010[] RegistrosP010 
        {
                get
                {
                        return (RegistroP010[]) this.listaRegistrosP010.ToArray(typeof(RegistroP010));
                }
        }

        public RegistroP001(BlocoP paiBlocoP) : base("P001")
        {
                _paiBlocoP = paiBlocoP;
                // P200 is created eagerly with this record as its parent, so the P200 property is
                // never null, but P200 is written only once a P010 exists.
                this._p200 = new RegistroP200(this);
        }

        /// <summary>
        /// Unlike the lookup, this adds without a duplicate check. A caller that wants one entry
        /// per CNPJ must first check with EncontrarRegistroP010.
        /// </summary>
        public void AdicionarRegistroP010(RegistroP010 r)
        {
                this.listaRegistrosP010.Add(r);
        }

        /// <summary>
        /// Builds a probe from this parent and the CNPJ and returns the stored entry equal to it,
        /// or null when there is none.
        /// </summary>
        public RegistroP010 EncontrarRegistroP010(string cnpj)
        {
                RegistroP010 r = new RegistroP010(this, cnpj);
                int ind = this.listaRegistrosP010.IndexOf(r);
                return ind < 0 ? null : (RegistroP010)this.listaRegistrosP010[ind];
        }

        public override string ToString()
        {
                StringBuilder conteudo = new StringBuilder();
                base.PreencherInicio(conteudo);
                base.PreencherCampo(conteudo, base.CodigoRegistro);
                base.PreencherCampo(conteudo, this.IndicadorMovimento);
                base.PreencherFim(conteudo);
        
                foreach (RegistroP010 r in this.listaRegistrosP010)
                {
                conteudo.Append(r.ToString());
                }
                
                if (this.TemMovimentos)
                {
                        conteudo.Append(P200.ToString());
                }

                return conteudo.ToString();
        }

    }
}
