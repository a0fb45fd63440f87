/*
 * Holds record 1001, the opening record of block 1, with nine lists of child records, and writes
 * itself followed by those children as text. Children enter through the Adicionar methods. All of
 * these skip entries already present, except the 1100 and 1500 adders, which append
 * unconditionally. The Encontrar methods find stored records by building a probe with the same
 * key. The filtered and ordered accessors compare entries with the current period of the builder
 * reached through PaiBloco1, so that builder and its period must be set before those accessors are
 * read.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Collections.Generic;
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{

    public class Registro1001 : ModeloRegistro
    {
        private Bloco1 _paiBloco1;

        /// <summary>
        /// Each list keeps insertion order, and that is the output order for its kind in both
        /// Filhos and ToString.
        /// </summary>
        private ArrayList listaRegistros1010 = new ArrayList();
        private ArrayList listaRegistros1020 = new ArrayList();
        private ArrayList listaRegistros1100 = new ArrayList();
        private ArrayList listaRegistros1200 = new ArrayList();
        private ArrayList listaRegistros1300 = new ArrayList();
        private ArrayList listaRegistros1500 = new ArrayList();
        private ArrayList listaRegistros1600 = new ArrayList();
        private ArrayList listaRegistros1700 = new ArrayList();
        private ArrayList listaRegistros1900 = new ArrayList();

        /// <summary>
        /// Builds a new array on each call, joining the lists in the order 1010, 1020, 1100, 1200,
        /// 1300, 1500, 1600, 1700, 1900.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get
            {
                ArrayList lista = new ArrayList();
                lista.AddRange(listaRegistros1010);
                lista.AddRange(listaRegistros1020);
                lista.AddRange(listaRegistros1100);
                lista.AddRange(listaRegistros1200);
                lista.AddRange(listaRegistros1300);
                lista.AddRange(listaRegistros1500);
                lista.AddRange(listaRegistros1600);
                lista.AddRange(listaRegistros1700);
                lista.AddRange(listaRegistros1900);
                return (ModeloRegistro[])lista.ToArray(typeof(ModeloRegistro));
            }
        }

        public Bloco1 PaiBloco1
        {
            get { return _paiBloco1; }
        }

        public Registro1100[] Registros1100
        {
            get { return (Registro1100[])listaRegistros1100.ToArray(typeof(Registro1100)); }
        }

        /// <summary>
        /// Keeps, in insertion order, the 1100 entries whose IdPeriodoApuracaoCredito differs from
        /// the AutoId of the builder's current period. With ids 5, 7, 5 and a current AutoId of 7,
        /// the two entries with 5 are returned.
        /// </summary>
        public Registro1100[] Registros1100PeriodosAnteriores
        {
            get
            {
                ArrayList lista = new ArrayList();
                foreach (Registro1100 registro in listaRegistros1100)
                {
                    if (registro.IdPeriodoApuracaoCredito != this.PaiBloco1.Builder.PeriodoApuracao.AutoId)
                        lista.Add(registro);
                }
                return (Registro1100[])lista.ToArray(typeof(Registro1100));
            }
        }

        public Registro1300[] Registros1300
        {
            get { return (Registro1300[])listaRegistros1300.ToArray(typeof(Registro1300)); }
        }

        /// <summary>
        /// Sorts a copy with ArrayList.Sort, which relies on each element's IComparable and throws
        /// if the elements cannot be compared; the stored list is left as it is. Entries whose
        /// MesAnoRecebimento equals the period's DataInicial are then moved to the front, and the
        /// others follow in sorted order. Because each match is inserted at index 0, the matches
        /// end up reversed: sorted A, B, C with B and C matching yields C, B, A.
        /// </summary>
        public Registro1300[] Registros1300OrdenadosParaAproveitamentoCredito
        {
            get
            {
                ArrayList temp = new ArrayList(listaRegistros1300);
                temp.Sort();
                ArrayList lista = new ArrayList();
                foreach (Registro1300 registro in temp)
                {
                    if (registro.MesAnoRecebimento == this.PaiBloco1.Builder.PeriodoApuracao.DataInicial)
                    {
                        lista.Insert(0, registro);
                    }
                    else
                    {
                        lista.Add(registro);
                    }
                }
                return (Registro1300[])lista.ToArray(typeof(Registro1300));
            }
        }

        public Registro1500[] Registros1500
        {
            get { return (Registro1500[])listaRegistros1500.ToArray(typeof(Registro1500)); }
        }

        /// <summary>
        /// Same filter as Registros1100PeriodosAnteriores, applied to the 1500 entries.
        /// </summary>
        public Registro1500[] Registros1500PeriodosAnteriores
        {
            get
            {
                ArrayList lista = new ArrayList();
                foreach (Registro1500 registro in listaRegistros1500)
                {
                    if (registro.IdPeriodoApuracaoCredito != this.PaiBloco1.Builder.PeriodoApuracao.AutoId)
                        lista.Add(registro);
                }
                return (Registro1500[])lista.ToArray(typeof(Registro1500));
            }
        }

        public Registro1700[] Registros1700
        {
            get { return (Registro1700[])listaRegistros1700.ToArray(typeof(Registro1700)); }
        }

        public Registro1900[] Registros1900
        {
            get { return (Registro1900[])listaRegistros1900.ToArray(typeof(Registro1900)); }
        }

        /// <summary>
        /// Same ordering as for 1300: entries of the current period's first day come first, in
        /// reverse sorted order, then the rest in sorted order.
        /// </summary>
        public Registro1700[] Registros1700OrdenadosParaAproveitamentoCredito
        {
            get
            {
                ArrayList temp = new ArrayList(listaRegistros1700);
                temp.Sort();
                ArrayList lista = new ArrayList();
                foreach (Registro1700 registro in temp)
                {
                    if (registro.MesAnoRecebimento == this.PaiBloco1.Builder.PeriodoApuracao.DataInicial)
                    {
                        lista.Insert(0, registro);
                    }
                    else
                    {
                        lista.Add(registro);
                    }
                }
                return (Registro1700[])lista.ToArray(typeof(Registro1700));
            }
        }

        /// <summary>
        /// "0" as soon as any of the nine lists holds at least one entry, and "1" only when all of
        /// them are empty; adding a single 1900 turns it to "0".
        /// </summary>
        public string IndicadorMovimento
        {
            get
            {
                return
                    (listaRegistros1010.Count > 0
                    || listaRegistros1020.Count > 0
                    || listaRegistros1100.Count > 0
                    || listaRegistros1200.Count > 0
                    || listaRegistros1300.Count > 0
                    || listaRegistros1500.Count > 0
                    || listaRegistros1600.Count > 0
                    || listaRegistros1700.Count > 0
                    || listaRegistros1900.Count > 0
                    ) ? "0" : "1";
            }
        }
        public Registro1001(Bloco1 paiBloco1)
            : base("1001")
        {
            _paiBloco1 = paiBloco1;
        }

        public void AdicionarRegistro1010(Registro1010 _1010)
        {
            if (!listaRegistros1010.Contains(_1010))
                listaRegistros1010.Add(_1010);
        }
        public void AdicionarRegistro1020(Registro1020 _1020)
        {
            if (!listaRegistros1020.Contains(_1020))
                listaRegistros1020.Add(_1020);
        }

        /// <summary>
        /// Has no Contains check, so repeated or equal records are all kept and all written;
        /// EncontrarRegistro1100 then returns the first of them.
        /// </summary>
        public void AdicionarRegistro1100(Registro1100 _1100)
        {
            listaRegistros1100.Add(_1100);
        }
        public void AdicionarRegistro1200(Registro1200 _1200)
        {
            if (!listaRegistros1200.Contains(_1200))
                listaRegistros1200.Add(_1200);
        }
        public void AdicionarRegistro1300(Registro1300 _1300)
        {
            if (!listaRegistros1300.Contains(_1300))
                listaRegistros1300.Add(_1300);
        }
        /// <summary>
        /// Appends without a duplicate check, like the 1100 adder, so EncontrarRegistro1500 returns
        /// the first of several equal entries.
        /// </summary>
        public void AdicionarRegistro1500(Registro1500 _1500)
        {
            listaRegistros1500.Add(_1500);
        }
        public void AdicionarRegistro1600(Registro1600 _1600)
        {
            if (!listaRegistros1600.Contains(_1600))
                listaRegistros1600.Add(_1600);
        }
        public void AdicionarRegistro1700(Registro1700 _1700)
        {
            if (!listaRegistros1700.Contains(_1700))
                listaRegistros1700.Add(_1700);
        }
        public void AdicionarRegistro1900(Registro1900 _1900)
        {
            if (!listaRegistros1900.Contains(_1900))
                listaRegistros1900.Add(_1900);
        }

        /// <summary>
        /// The probe's constructor takes the type code before the period, the reverse of this
        /// method's parameters. The result is the first stored entry that Equals the probe, or
        /// null, so matching depends on Registro1100's Equals.
        /// </summary>
        public Registro1100 EncontrarRegistro1100(DateTime periodo, string codigoTipoCredito)
        {
            Registro1100 registro = new Registro1100(this, codigoTipoCredito, periodo);
            int index = listaRegistros1100.IndexOf(registro);
            return (index >= 0) ? (Registro1100)listaRegistros1100[index] : null;
        }

        /// <summary>
        /// Probe lookup keyed by naturezaRetencao and mesAno; returns the stored 1300 or null.
        /// </summary>
        public Registro1300 EncontrarRegistro1300(string naturezaRetencao, DateTime mesAno)
        {
            Registro1300 registro = new Registro1300(this, naturezaRetencao, mesAno);
            int index = listaRegistros1300.IndexOf(registro);
            return (index >= 0) ? (Registro1300)listaRegistros1300[index] : null;
        }

        /// <summary>
        /// Same probe lookup as for 1100, over the 1500 list, with the code passed before the
        /// period.
        /// </summary>
        public Registro1500 EncontrarRegistro1500(DateTime periodo, string codigoTipoCredito)
        {
            Registro1500 registro = new Registro1500(this, codigoTipoCredito, periodo);
            int index = listaRegistros1500.IndexOf(registro);
            return (index >= 0) ? (Registro1500)listaRegistros1500[index] : null;
        }

        /// <summary>
        /// Same probe lookup as for 1300, over the 1700 list.
        /// </summary>
        public Registro1700 EncontrarRegistro1700(string naturezaRetencao, DateTime mesAno)
        {
            Registro1700 registro = new Registro1700(this, naturezaRetencao, mesAno);
            int index = listaRegistros1700.IndexOf(registro);
            return (index >= 0) ? (Registro1700)listaRegistros1700[index] : null;
        }
        /// <summary>
        /// Writes the 1001 line, then the entries of each list in the same order Filhos uses,
        /// reading the lists directly rather than through Filhos.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, IndicadorMovimento);
            PreencherFim(sb);
            foreach (Registro1010 item in listaRegistros1010)
                sb.Append(item.ToString());
            foreach (Registro1020 item in listaRegistros1020)
                sb.Append(item.ToString());
            foreach (Registro1100 item in listaRegistros1100)
                sb.Append(item.ToString());
            foreach (Registro1200 item in listaRegistros1200)
                sb.Append(item.ToString());
            foreach (Registro1300 item in listaRegistros1300)
                sb.Append(item.ToString());
            foreach (Registro1500 item in listaRegistros1500)
                sb.Append(item.ToString());
            foreach (Registro1600 item in listaRegistros1600)
                sb.Append(item.ToString());
            foreach (Registro1700 item in listaRegistros1700)
                sb.Append(item.ToString());
            foreach (Registro1900 item in listaRegistros1900)
                sb.Append(item.ToString());
            return sb.ToString();
        }
    }
}
