/*
 * Holds one C460 document of a C405 together with its C470 item lines and writes the document line
 * followed by each item line. The document's total is not stored but summed from the C470 children
 * whenever it is read. PIS and COFINS, by contrast, are plain fields the caller must set.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroC460 : ModeloRegistro
    {
        private RegistroC405 _paiC405;
        private ArrayList listaRegistrosC470 = new ArrayList();

        public string Modelo;
        public string Situacao;
        public int Numero;
        public DateTime DataEmissao;
        public decimal ValorPIS;
        public decimal ValorCOFINS;
        public string CNP;
        public string NomeAdquirente;

        /// <summary>
        /// Built anew on each read, so callers get a copy and cannot alter the list through it.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get
            {
                ArrayList _retorno = new ArrayList();

                _retorno.AddRange(listaRegistrosC470);

                return (ModeloRegistro[])_retorno.ToArray(typeof(ModeloRegistro));
            }
        }
        public RegistroC405 PaiC405
        {
            get { return _paiC405; }
        }

        public RegistroC470[] RegistrosC470
        {
            get { return (RegistroC470[])listaRegistrosC470.ToArray(typeof(RegistroC470)); }
        }

        /// <summary>
        /// Adds each child's ValorTotal, so items of 10.00 and 5.50 give 15.50; with no children
        /// the result is 0.
        /// </summary>
        public decimal ValorTotal
        {
            get
            {
                decimal total = 0;
                foreach (RegistroC470 item in listaRegistrosC470)
                    total += item.ValorTotal;
                return total;
            }
        }

        public RegistroC460(RegistroC405 pai)
            : base("C460")
        {
            _paiC405 = pai;
        }

        /// <summary>
        /// Contains uses RegistroC470's Equals, so an entry judged equal to one already present is
        /// skipped.
        /// </summary>
        public void AdicionarRegistroC470(RegistroC470 _c470)
        {
            if (!listaRegistrosC470.Contains(_c470))
                listaRegistrosC470.Add(_c470);
        }

        public override string ToString()
        {
            StringBuilder textbuild = new StringBuilder();

            PreencherInicio(textbuild);
            PreencherCampo(textbuild, CodigoRegistro);
            PreencherCampo(textbuild, Modelo);
            PreencherCampo(textbuild, Situacao);
            PreencherCampo(textbuild, Numero);
            PreencherCampo(textbuild, DataEmissao);
            // The summed total is written here, so all C470 children must be added before ToString
            // is called.
            PreencherCampo(textbuild, ValorTotal);
            PreencherCampo(textbuild, ValorPIS);
            PreencherCampo(textbuild, ValorCOFINS);
            PreencherCampo(textbuild, CNP);
            PreencherCampo(textbuild, NomeAdquirente, 60);
            PreencherFim(textbuild);

            foreach (ModeloRegistro item in Filhos)
                textbuild.Append(item.ToString());

            return textbuild.ToString();
        }
    }
}
