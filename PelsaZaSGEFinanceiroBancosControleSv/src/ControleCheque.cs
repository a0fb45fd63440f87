using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
	/// <summary>
	/// Builds printable cheque text by placing fields on fixed-width lines keyed by line number.
	/// Not reentrant: linhas, numerolinhas and extenso2 are shared instance state between calls.
	/// </summary>
	public class ControleCheque: BrabevexControlSv
	{
		/// <summary>
		/// Highest line number seen so far. The output loop runs from 1 up to this value, and a
		/// wrapped Historico can push it beyond the highest line number stored in the layout.
		/// </summary>
		private short numerolinhas = 0;
		/// <summary>
		/// Keys are line numbers in string form, such as "3", and values are StringBuilder buffers.
		/// Every lookup in Cheque converts the number with ToString, so a key stored as an int
		/// would not be found by those lookups.
		/// </summary>
		private Hashtable linhas = new Hashtable();
		/// <summary>
		/// Overflow of the amount in words left over by the Extenso1 field and printed by Extenso2.
		/// An empty string means the whole amount fit on the first line.
		/// </summary>
		private string extenso2 = "";

		/// <summary>
		/// The broker is stored by the base class as brabevexPb, which every entity load in this
		/// class uses.
		/// </summary>
		public ControleCheque(BrabevexPersistenceBroker brabevexPbk)
			: base(brabevexPbk)
		{
		}

        /// <summary>
        /// fase 1 prints the cheque face from the bank's layout, fase 2 lists payments for the
        /// back, fase 3 prints the copy. fases 1 and 2 need a document id; with null documento only
        /// fase 3 avoids dereferencing _documento.
        /// </summary>
        public string Cheque(object documento, int fase, object valor, bool cabecalho)
        {
            string cheque = "";
            // Reset per call because the line table and the highest line number from a previous
            // cheque would otherwise leak into this one.
            linhas.Clear();
            numerolinhas = 0;
            extenso2 = "";
            // Number of blank lines appended after the cheque body in every phase, including when
            // the result is an error marker.
            int quebraPag = 0;

            // Stays null when no document id is given. FormatarCheque then falls back to its
            // built-in default texts.
            DocumentoBancos _documento = null;

            if (documento != null)
            {
                _documento = new DocumentoBancos(brabevexPb);
                // Convert.ToInt32 accepts a boxed number or a numeric string; any other value
                // throws before any text is built.
                _documento.Load(Convert.ToInt32(documento));
                // Trailing blank lines between consecutive cheques come from the bank record; 3 is
                // used when no document is given.
                quebraPag = Convert.ToInt32(_documento.ContaCaixaDocumento.AgenciaConta.BancoAgencia.EspacosEntreCheques);
            }
            else
            {
                quebraPag = 3;
            }

            // Any fase other than 1, 2 or 3 skips every branch, so the result is only the trailing
            // blank lines.
            if (fase == 1)
            {
                PosicoesCampoCheque posicoes = new PosicoesCampoCheque(brabevexPb);
                // The layout is chosen by the bank of the document's account agency, so two
                // accounts at the same bank share one layout.
                posicoes.FilterByBancoModelo(_documento.ContaCaixaDocumento.AgenciaConta.BancoAgencia);
                posicoes.LoadSet();

                foreach (PosicaoCampoCheque posicaoModelo in posicoes)
                {

                    // Each position is reloaded by its AutoID, and every later read in this
                    // iteration uses the reloaded instance rather than the set element.
                    PosicaoCampoCheque posicao = new PosicaoCampoCheque(brabevexPb);
                    posicao.Load(posicaoModelo.AutoID);

                    if (numerolinhas < posicao.Linha)
                        numerolinhas = posicao.Linha;

                    // Several fields may share a line, so the 80-column buffer is created once and
                    // later fields write into the same StringBuilder.
                    if (!linhas.ContainsKey(posicao.Linha.ToString()))
                    {
                        StringBuilder temp = new StringBuilder();
                        // The second amount-in-words line starts filled with asterisks so unused
                        // space cannot be written in; Extenso2 later blanks the part before its
                        // start column.
                        if (posicao.Campo.Equals("Extenso2"))
                        {
                            temp.Append('*', 80);
                        }
                        else
                        {
                            temp.Append(' ', 80);
                        }
                        // The key is stored in string form to match the lookups in the output loop
                        // below.
                        linhas.Add(posicao.Linha.ToString(), temp);
                    }

                    try
                    {
                        // No payment and an empty valor are passed. With a document,
                        // FormatarCheque replaces valor with the document amount before the Valor
                        // field reads it.
                        FormatarCheque(posicao.Campo, (StringBuilder)linhas[posicao.Linha.ToString()],
                            posicao.ColunaInicial,
                            posicao.ColunaFinal,
                            posicao.NumeroDigitos,
                            _documento,
                            null,
                            ref cheque,
                            "",
                            posicao.Linha,
                            fase,
                            cabecalho);
                    }
                    catch
                    {
                        // Any placement failure, such as a column beyond the buffer, is reported
                        // as a layout configuration error instead of the raw exception.
                        Thread.Exception.Raise("c-BancosSv", 19, " Verifique os valores lançados para o posicionamento da cópia do cheque");
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
                // HasObjects is checked after the loop, so an empty layout produces no lines and
                // falls through to the error text.
                if (posicoes.HasObjects)
                {
                    // Lines are numbered from 1; gaps with no field still emit an empty line so
                    // vertical positions match the form.
                    for (int linha = 1; linha <= numerolinhas; linha++)
                    {
                        if (linhas.ContainsKey(linha.ToString()))
                        {
                            // Each buffer keeps its full width, including trailing spaces, because
                            // only the final text is upper-cased and nothing is trimmed.
                            cheque += ((StringBuilder)linhas[linha.ToString()]).ToString() + "\n";
                        }
                        else
                        {
                            cheque += "\n";
                        }
                    }
                }
                else
                {
                    // Without a layout for the bank the result is an error marker string, not an
                    // exception; callers must check for the <ERRO> prefix.
                    cheque = "<ERRO>Não há modelo de  cheque cadastrado para o banco \"" + _documento.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Descricao + "\"";
                }
            }
            else if (fase == 2)
            {
                // Lists the payments linked to this document. Each payment produces one
                // back-of-cheque entry, written in loop order.
                Pagamentos _pagamentos = new Pagamentos(brabevexPb);
                _pagamentos.FilterByDocumentoBC(_documento);
                _pagamentos.LoadSet();

                // FormatarCheque appends each payment's text directly to cheque through the ref
                // parameter; the 100-space buffer itself is discarded.
                foreach (Pagamento _pagamento in _pagamentos)
                {
                    // The buffer is still required by the FormatarCheque signature, and its Costas
                    // case returns it unchanged.
                    StringBuilder linha = new StringBuilder();
                    linha.Append(' ', 100);
                    try
                    {
                        // Columns 1 to 75 give a wrap width of 74 characters for the Costas text.
                        // The line number 0 is not read by that case.
                        FormatarCheque("Costas", linha, 1, 75, 0, _documento, _pagamento, ref cheque, "", 0, fase, cabecalho);
                    }
                    catch
                    {
                        Thread.Exception.Raise("c-BancosSv", 19, " Verifique os valores lançados para o posicionamento da cópia do cheque");
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
            }
            else if (fase == 3)
            {
                PosicoesCampoCheque posicoes = new PosicoesCampoCheque(brabevexPb);
                // The copy uses the positions flagged for cheque copies, not a per-bank layout.
                posicoes.FilterByCopiaCheque("not", null);
                posicoes.LoadSet();
                // The loaded copy settings are not read anywhere later in this method.
                PosicionamentoCopiaCheque posicionamentoCopia = new PosicionamentoCopiaCheque(brabevexPb);
                // The copy settings are always read from the record with id 1.
                posicionamentoCopia.Load(1);

                foreach (PosicaoCampoCheque posicao in posicoes)
                {
                    if (numerolinhas < posicao.Linha)
                        numerolinhas = posicao.Linha;

                    // A new builder is created on every iteration but only stored when the line is
                    // new. Otherwise the field writes into the buffer already in the table.
                    StringBuilder temp = new StringBuilder();
                    // Natureza and ComPG can expand to several payment entries, so their line gets
                    // a 1600-column buffer instead of 80.
                    if (!posicao.Campo.Equals("Natureza") && !posicao.Campo.Equals("ComPG"))
                    {
                        if (!linhas.ContainsKey(posicao.Linha.ToString()))
                        {
                            if (posicao.Campo.Equals("Extenso2"))
                            {
                                temp.Append('*', 80);
                            }
                            else
                            {
                                temp.Append(' ', 80);
                            }
                            linhas.Add(posicao.Linha.ToString(), temp);
                        }
                    }
                    else
                    {
                        if (!linhas.ContainsKey(posicao.Linha.ToString()))
                        {
                            // A line shared by Natureza or ComPG and ordinary fields keeps
                            // whichever width was created first. Its width therefore depends on
                            // which field comes first in the set.
                            temp.Append(' ', 1600);
                            linhas.Add(posicao.Linha.ToString(), temp);
                        }
                    }

                    try
                    {
                        // The (string)valor cast is evaluated inside the try block. A valor that
                        // is not a string is therefore reported as the layout error below.
                        FormatarCheque(posicao.Campo, (StringBuilder)linhas[posicao.Linha.ToString()],
                            posicao.ColunaInicial,
                            posicao.ColunaFinal,
                            posicao.NumeroDigitos,
                            _documento,
                            null,
                            ref cheque,
                            (string)valor,
                            posicao.Linha,
                            fase,
                            cabecalho);
                    }
                    catch
                    {
                        // Unlike the face phase, the copy message names the field that failed,
                        // which helps find the faulty position.
                        Thread.Exception.Raise("c-BancosSv", 19, " Verifique os valores lançados para o posicionamento da cópia do cheque."
                            + "  Campo: " + posicao.Campo.ToString());
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
                if (posicoes.HasObjects)
                {
                    for (int linha = 1; linha <= numerolinhas; linha++)
                    {
                        if (linhas.ContainsKey(linha.ToString()))
                        {
                            cheque += ((StringBuilder)linhas[linha.ToString()]).ToString() + "\n";
                        }
                        else
                        {
                            cheque += "\n";
                        }
                    }
                }
                else
                {
                    // As in fase 1, the error text is returned rather than thrown. Trailing blank
                    // lines are still appended to it.
                    cheque = "<ERRO>Não há posições cadastradas no modelo de cheque!";
                }

            }
            int quebra = quebraPag;
            if (quebra > 0)
            {
                // For example, a bank with EspacosEntreCheques 2 ends the text with two extra
                // "\n", and a call without a document ends it with three.
                for (int i = 0; i < quebra; i++)
                {
                    cheque += "\n";
                }
            }
            // Upper-casing is applied to the whole output, including the error messages.
            return cheque.ToUpper();
        }

        /// <summary>
        /// Writes one field into linha by removing as many characters as the text is long and
        /// inserting the text, so line width stays constant. The column is a 0-based index; a
        /// column plus length past the buffer throws.
        /// </summary>
        public string FormatarCheque(object campo, StringBuilder linha, object colunaIncial, object colunaFinal,
            object ndigitos, DocumentoBancos _docbanco, object _pagamento, ref string cheque, string valor, int numero_linha, int fase, bool cabecalho)
        {
            // Fixed defaults below are used only when no document is passed; month names are
            // unaccented to suit plain-text printing.
            string[] meses = { "Janeiro", "Fevereiro", "Marco", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
            // Placeholder texts that are printed when no document is passed, such as when
            // previewing a layout.
            string _ncheque = "000001";
            string _narquivo = "000001-1";
            string _banco = "Banco do Brasil";
            string _cidade = "Nome da cidade";
            string _dia = "31";
            string _mes = "Dezembro";
            string _ano = "2005";
            string _favorecido = "BANCO DO BRASIL SA";
            string _historico = "";
            string _compromisso = "";
            string _comPG = "";
            string _costas = "";
            string _natureza = "";
            // With no document the amount stays 0, so Extenso1 and Extenso2 format zero.
            decimal _valor = 0;
            if (_docbanco != null)
            {
                _cidade = _docbanco.LocalCheque;
                _dia = _docbanco.Data.Day.ToString();
                // Month runs from 1 to 12, so subtracting 1 indexes the array; for example, month
                // 3 selects "Marco".
                _mes = meses[_docbanco.Data.Month - 1];
                _ano = _docbanco.Data.Year.ToString();
                _banco = ManipuladorString.RemoverAcentuacao(_docbanco.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Descricao);
                _valor = _docbanco.Valor;
                // With cabecalho on the copy, each value gets a label, for example "FAVORECIDO: "
                // before the payee.
                if (fase == 3 && cabecalho == true)
                {
                    _favorecido = "FAVORECIDO: " + ManipuladorString.RemoverAcentuacao(_docbanco.PortadorCheque);
                    _narquivo = "AGENCIA/CONTA: " + _docbanco.ContaCaixaDocumento.Codigo + " - " + _docbanco.ContaCaixaDocumento.Numero;
                    _historico = "HISTORICO: " + ManipuladorString.RemoverAcentuacao(_docbanco.Historico);
                    _ncheque = "NºCHEQUE: " + _docbanco.Numero;
                    // valor is a by-value parameter. Reassigning it changes only this call's copy,
                    // not the string held by Cheque.
                    valor = "VALOR: " + _docbanco.Valor;
                    _banco = "BANCO: " + ManipuladorString.RemoverAcentuacao(_docbanco.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Descricao);
                }
                else
                {
                    _favorecido = ManipuladorString.RemoverAcentuacao(_docbanco.PortadorCheque);
                    _narquivo = _docbanco.ContaCaixaDocumento.Codigo + " - " + _docbanco.ContaCaixaDocumento.Numero;
                    _historico = ManipuladorString.RemoverAcentuacao(_docbanco.Historico);
                    _ncheque = _docbanco.Numero;
                    // The amount is kept as its decimal string so that the Valor case can convert
                    // it back with Convert.ToDecimal.
                    valor = _docbanco.Valor.ToString();
                    // The bank name gets the "BANCO: " label in both branches, so the label is not
                    // tied to cabecalho.
                    _banco = "BANCO: " + ManipuladorString.RemoverAcentuacao(_docbanco.ContaCaixaDocumento.AgenciaConta.BancoAgencia.Descricao);
                }

                // linhaDoPag marks the first payment; only that one sets Natureza, and later
                // payments only add compromise entries.
                int linhaDoPag = 1;
                // Natureza and ComPG get their text only inside this loop. With no payments, or
                // without a document, those fields leave their line blank.
                if (_docbanco.ListaPagamentos.HasObjects)
                {
                    // With cabecalho on the copy, the first payment moves this counter to 1 and
                    // later payments take the next branch, which does not increment it. In that
                    // mode, entries after the first start with "\nCOMPROMISSO: ".
                    int totalComPG = 0;
                    foreach (Pagamento pagamento in _docbanco.ListaPagamentos)
                    {
                        // _costas is reset for each payment but not read in this loop; only the
                        // Costas case below fills it.
                        _costas = "";
                        if (fase == 3 && cabecalho == true && totalComPG == 0)
                        {
                            if (linhaDoPag == 1)
                            {
                                linhaDoPag++;
                                // _natureza starts empty, so the result is the label, the
                                // description of the first payment's nature and a line break
                                // followed by two spaces.
                                _natureza =
                                    ManipuladorString.RemoverAcentuacao("NATUREZA: " + _natureza + pagamento.CompromissoPagamento.DocumentoCompromisso.NaturezaDocumento.Descricao + "\n  ");
                                _comPG = ManipuladorString.RemoverAcentuacao("COMPROMISSO: "
                                   + pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome
                                   + " - " + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao + " - "
                                   + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Codigo + " - " +
                                   pagamento.ValorAPagar.ToString("C"));

                                _comPG = _comPG.ObterSubstring(72);

                                // The line break plus two spaces makes the following entry start
                                // two columns in from the left edge of the printed text.
                                _comPG += "\n  ";
                                _compromisso += _comPG;
                                totalComPG++;
                            }
                            else
                            {
                                _comPG = ManipuladorString.RemoverAcentuacao("\nCOMPROMISSO: "
                                       + pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome
                                       + " - " + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao + " - "
                                       + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Codigo + " - " +
                                       pagamento.ValorAPagar.ToString("C"));

                                _comPG = _comPG.ObterSubstring(72);

                                _comPG += "\n  ";
                                _compromisso += _comPG;
                                totalComPG++;
                            }
                        }
                        else if (fase == 3 && cabecalho == true && totalComPG == 1)
                        {
                            if (linhaDoPag == 1)
                            {
                                linhaDoPag++;
                                _natureza =
                                    ManipuladorString.RemoverAcentuacao(_natureza + "NATUREZA: " + pagamento.CompromissoPagamento.DocumentoCompromisso.NaturezaDocumento.Descricao + "\n  ");
                                _comPG = ManipuladorString.RemoverAcentuacao("COMPROMISSO: "
                                   + pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome
                                   + " - " + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao + " - "
                                   + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Codigo + " - " +
                                   pagamento.ValorAPagar.ToString("C"));

                                _comPG = _comPG.ObterSubstring(72);

                                _comPG += "\n  ";
                                _compromisso += _comPG;
                            }
                            else
                            {
                                _comPG = ManipuladorString.RemoverAcentuacao("\nCOMPROMISSO: "
                                       + pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome
                                       + " - " + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao + " - "
                                       + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Codigo + " - " +
                                       pagamento.ValorAPagar.ToString("C"));

                                _comPG = _comPG.ObterSubstring(72);

                                _comPG += "\n  ";
                                _compromisso += _comPG;
                            }
                        }
                        else
                        {
                            if (linhaDoPag == 1)
                            {
                                linhaDoPag++;
                                // Without labels, only the first payment contributes a nature;
                                // later payments add compromise entries only.
                                _natureza =
                                    ManipuladorString.RemoverAcentuacao(_natureza + pagamento.CompromissoPagamento.DocumentoCompromisso.NaturezaDocumento.Descricao + "\n  ");
                                _comPG = ManipuladorString.RemoverAcentuacao(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome
                                   + " - " + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao + " - "
                                   + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Codigo + " - " +
                                   pagamento.ValorAPagar.ToString("C"));

                                _comPG = _comPG.ObterSubstring(72);

                                _comPG += "\n  ";
                                _compromisso += _comPG;
                            }
                            else
                            {
                                _comPG = ManipuladorString.RemoverAcentuacao(pagamento.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome
                                       + " - " + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao + " - "
                                       + pagamento.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Codigo + " - " +
                                       pagamento.ValorAPagar.ToString("C"));

                                _comPG = _comPG.ObterSubstring(72);

                                // Entries after the first end with a bare line break, while the
                                // first ends with a line break and two spaces.
                                _comPG += "\n";
                                _compromisso += _comPG;
                            }
                        }

                        // This runs once per payment, so ComPG and Natureza are rewritten with the
                        // accumulated text each time; the final pass leaves the full list.
                        switch ((string)campo)
                        {
                            case "ComPG":
                                {
                                    // The Remove length is the full accumulated text. An 80-column
                                    // buffer, as in fase 1, throws ArgumentOutOfRangeException
                                    // once colunaIncial plus that length passes 80. Cheque catches
                                    // it and reports a layout error.
                                    linha.Remove(Convert.ToInt32(colunaIncial), _compromisso.Length);
                                    linha.Insert(Convert.ToInt32(colunaIncial), _compromisso);
                                    break;
                                }
                            case "Natureza":
                                {
                                    linha.Remove(Convert.ToInt32(colunaIncial), _natureza.Length);
                                    linha.Insert(Convert.ToInt32(colunaIncial), _natureza);
                                    break;
                                }
                        }
                    }
                }
            }
            // Second dispatch on the field name for single-value fields. ComPG and Natureza have
            // no case here, so they are written only by the payment loop above.
            switch ((string)campo)
            {
                case "NCheque":
                    {
                        // StringBuilder.Remove throws ArgumentOutOfRangeException when the start
                        // plus the length passes the buffer end. A field placed too near the right
                        // edge fails this way.
                        linha.Remove(Convert.ToInt32(colunaIncial), _ncheque.Length);
                        linha.Insert(Convert.ToInt32(colunaIncial), _ncheque);
                        break;
                    }
                case "Banco":
                    {
                        linha.Remove(Convert.ToInt32(colunaIncial), _banco.Length);
                        linha.Insert(Convert.ToInt32(colunaIncial), _banco);
                        break;
                    }
                case "NConta":
                    {
                        linha.Remove(Convert.ToInt32(colunaIncial), _narquivo.Length);
                        linha.Insert(Convert.ToInt32(colunaIncial), _narquivo);
                        break;
                    }
                case "Cidade":
                    {
                        linha.Remove(Convert.ToInt32(colunaIncial), _cidade.Length);
                        linha.Insert(Convert.ToInt32(colunaIncial), _cidade);
                        break;
                    }
                case "Dia":
                    {
                        linha.Remove(Convert.ToInt32(colunaIncial), _dia.Length);
                        linha.Insert(Convert.ToInt32(colunaIncial), _dia);
                        break;
                    }
                case "Valor":
                    {
                        // Removal uses the length of the plain value text while the inserted text
                        // is the currency string minus its first two characters, so the line can
                        // grow or shrink by a few columns.
                        linha.Remove(Convert.ToInt32(colunaIncial), valor.Length);
                        if (fase == 3 && cabecalho == true)
                            linha.Insert(Convert.ToInt32(colunaIncial), "VALOR: " + Convert.ToDecimal(_valor).ToString("C").Substring(2));
                        else
                            linha.Insert(Convert.ToInt32(colunaIncial), Convert.ToDecimal(valor).ToString("C").Substring(2));
                        break;
                    }
                case "Mes":
                    {
                        linha.Remove(Convert.ToInt32(colunaIncial), _mes.Length);
                        linha.Insert(Convert.ToInt32(colunaIncial), _mes);
                        break;
                    }
                case "Ano":
                    {
                        // The number of characters removed equals the number inserted, ndigitos,
                        // so this field keeps the line width.
                        linha.Remove(Convert.ToInt32(colunaIncial), Convert.ToInt32(ndigitos));
                        // Keeps the last ndigitos digits of the year, e.g. ndigitos 2 with year
                        // 2024 gives "24"; ndigitos must be between 0 and 4.
                        linha.Insert(Convert.ToInt32(colunaIncial), _ano.Substring(4 - Convert.ToInt32(ndigitos)));
                        break;
                    }
                case "Favorecido":
                    {
                        // A payee longer than 80 characters is cut to its first 79 before
                        // placement.
                        if (_favorecido.Length > 80)
                            _favorecido = _favorecido.Substring(0, 79);

                        linha.Remove(Convert.ToInt32(colunaIncial), _favorecido.Length);
                        linha.Insert(Convert.ToInt32(colunaIncial), _favorecido);
                        break;
                    }
                case "Historico":
                    {
                        // Histories of 80 characters or more are word-wrapped onto up to two
                        // further lines numbered after numero_linha; an added line number already
                        // present makes Add throw.
                        if (_historico.Length < 80)
                        {
                            // Short histories use the same remove-then-insert step as the other
                            // single-value fields.
                            linha.Remove(Convert.ToInt32(colunaIncial), _historico.Length);
                            linha.Insert(Convert.ToInt32(colunaIncial), _historico);
                        }
                        else
                        {
                            // Only the first part is placed; the rest continues on the following
                            // lines.
                            int posicaoQuebra = PosicaoQuebra(_historico, 80);
                            // Clears everything from the start column to column 80 before the
                            // first part is inserted.
                            linha.Remove(Convert.ToInt32(colunaIncial), 80 - Convert.ToInt32(colunaIncial));
                            linha.Insert(Convert.ToInt32(colunaIncial), _historico.Substring(0, posicaoQuebra));
                            _historico = _historico.Substring(posicaoQuebra, _historico.Length - posicaoQuebra);
                            linhas[numero_linha++] = linha;

                            StringBuilder tempLinha = new StringBuilder();
                            // A second continuation line is produced only when more than 80
                            // characters remain after the first cut.
                            if (_historico.Length > 80)
                            {
                                posicaoQuebra = PosicaoQuebra(_historico, 80);
                                tempLinha = new StringBuilder();
                                tempLinha.Append(' ', 80);
                                tempLinha.Remove(Convert.ToInt32(colunaIncial), 80 - Convert.ToInt32(colunaIncial));
                                tempLinha.Insert(Convert.ToInt32(colunaIncial), _historico.Substring(0, posicaoQuebra));
                                _historico = _historico.Substring(posicaoQuebra, _historico.Length - posicaoQuebra);
                                linhas.Add(numero_linha++.ToString(), tempLinha);
                            }
                            if (_historico.Length > 0)
                            {
                                tempLinha = new StringBuilder();
                                tempLinha.Append(' ', 80);
                                // Like the other fields, this removes as many characters as the
                                // remaining text has, starting at the same start column.
                                tempLinha.Remove(Convert.ToInt32(colunaIncial), _historico.Length);
                                tempLinha.Insert(Convert.ToInt32(colunaIncial), _historico);
                                linhas.Add(numero_linha++.ToString(), tempLinha);
                            }
                            // In the example above, numero_linha ends at 8, so numerolinhas is
                            // raised to at least 7 and the output loop prints the continuation
                            // lines.
                            if (numerolinhas < numero_linha - 1)
                                numerolinhas = (short)(numero_linha - 1);
                        }
                        break;
                    }
                case "Extenso1":
                    {
                        // ControleFormatos.FormatarExtenso writes the amount in words, which has
                        // its accents removed before placement.
                        string extenso_1 = ManipuladorString.RemoverAcentuacao(ControleFormatos.FormatarExtenso(Convert.ToDecimal(_valor)));
                        // When the words fit, the gap up to colunaFinal is filled with asterisks,
                        // e.g. columns 10 to 70 and 45 characters gives 15 asterisks.
                        if (Convert.ToInt32(colunaIncial) + extenso_1.Length <= Convert.ToInt32(colunaFinal))
                        {
                            int temp = extenso_1.Length;
                            for (int i = 0; i < (Convert.ToInt32(colunaFinal) - Convert.ToInt32(colunaIncial) - temp); i++)
                            {
                                extenso_1 += "*";
                            }
                            linha.Remove(Convert.ToInt32(colunaIncial), extenso_1.Length);
                            linha.Insert(Convert.ToInt32(colunaIncial), extenso_1);
                        }
                        else
                        {
                            // The wrap width is the column span. For example, columns 10 to 70
                            // give 60 characters, and the first part ends after the last whole
                            // word that fits in them.
                            int posicaoQuebra = PosicaoQuebra(extenso_1, Convert.ToInt32(colunaFinal) - Convert.ToInt32(colunaIncial));
                            // Removes exactly the column span, so the line width is kept when the
                            // first part is shorter than the span.
                            linha.Remove(Convert.ToInt32(colunaIncial), Convert.ToInt32(colunaFinal) - Convert.ToInt32(colunaIncial));
                            linha.Insert(Convert.ToInt32(colunaIncial), extenso_1.Substring(0, posicaoQuebra));
                            // The overflow is kept in instance state for a later Extenso2 field,
                            // so Extenso1 must be processed before Extenso2.
                            extenso2 = extenso_1.Substring(posicaoQuebra);
                        }
                        break;
                    }
                case "Extenso2":
                    {
                        string extenso_2 = ManipuladorString.RemoverAcentuacao(ControleFormatos.FormatarExtenso(Convert.ToDecimal(_valor)));
                        // Clears the asterisks left of the start column and trims the line at
                        // colunaFinal, leaving asterisks only after the text.
                        linha.Replace('*', ' ', 0, Convert.ToInt32(colunaIncial));
                        // Cuts the line to exactly colunaFinal characters. For example,
                        // colunaFinal 70 leaves a 70-character line ending in asterisks.
                        linha.Remove(Convert.ToInt32(colunaFinal), linha.Length - Convert.ToInt32(colunaFinal));
                        // When Extenso1 fit on its own line, extenso2 is empty. This line is then
                        // left blank before colunaIncial and filled with asterisks up to
                        // colunaFinal.
                        if (extenso2 != "")
                        {
                            // The removed span equals the overflow length, so the asterisks after
                            // the overflow text remain.
                            linha.Remove(Convert.ToInt32(colunaIncial), extenso2.Length);
                            linha.Insert(Convert.ToInt32(colunaIncial), extenso2);
                        }
                        break;
                    }
                case "Costas":
                    {
                        _costas = "";
                        // For the back-of-cheque call from Cheque, the size is 75 minus 1, which
                        // is 74.
                        int size = Convert.ToInt32(colunaFinal) - Convert.ToInt32(colunaIncial);
                        if (_costas.Length > size)
                        {
                            int posicaoQuebra = PosicaoQuebra(_costas, size);
                            _costas.Insert(posicaoQuebra, "\n");
                        }
                        _costas = ((Pagamento)_pagamento).CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.RazaoSocial;
                        // Each length check measures the whole accumulated string, including any
                        // text before an earlier line break.
                        if (_costas.Length > size)
                        {
                            int posicaoQuebra = PosicaoQuebra(_costas, size);
                            _costas = _costas.Insert(posicaoQuebra, "\n");
                        }
                        _costas += " - " + ((Pagamento)_pagamento).CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Descricao;
                        _costas += " -  " + ((Pagamento)_pagamento).CompromissoPagamento.DocumentoCompromisso.NumeroDocumento;
                        if (_costas.Length > size)
                        {
                            int posicaoQuebra = PosicaoQuebra(_costas, size);
                            _costas = _costas.Insert(posicaoQuebra, "\n");
                        }
                        // The amount printed is the value of the compromise document, not the
                        // amount being paid.
                        decimal _valor2 = ((Pagamento)_pagamento).CompromissoPagamento.DocumentoCompromisso.ValorDocumento;
                        _costas += " - " + _valor2.ToString("C");
                        if (_costas.Length > size)
                        {
                            int posicaoQuebra = PosicaoQuebra(_costas, size);
                            _costas = _costas.Insert(posicaoQuebra, "\n");
                        }
                        // The text goes straight into the caller's cheque string through the ref
                        // parameter, followed by a line break, and the linha buffer is left
                        // untouched.
                        cheque += _costas + "\n";
                        break;
                    }
            }
            // The upper-cased line is returned, but Cheque ignores this return value and reads the
            // buffer from its table instead.
            return linha.ToString().ToUpper();
        }

        /// <summary>
        /// Returns how many characters fit on the first line with word breaks, counting one
        /// trailing space per word. A first word longer than the width gives 0.
        /// </summary>
        private int PosicaoQuebra(string str, int tamanhoLinha)
        {
            // Splits on single spaces only, so two spaces in a row produce an empty word that
            // still adds one space to the count.
            string[] words = str.Split(' ');
            string line = "";
            foreach (string word in words)
            {
                // The trailing space is not counted in the test. For example, "UM MIL REAIS" with
                // width 7 gives "UM " (3), then "UM MIL " (7), and stops at "REAIS" because 7 plus
                // 5 is more than 7, returning 7.
                if (((line.Length + word.Length) <= tamanhoLinha))
                {
                    line = line + word + " ";
                }
                else
                {
                    return line.Length;
                }
            }
            // When every word fits, the count includes the trailing space after the last word, so
            // it is one more than the length of a string with single spaces.
            return line.Length;
        }

        /// <summary>
        /// Prints a 14-block ruler of 80 columns, digits 1 to 9 then 0 repeating, used to read
        /// column positions when setting up layouts. The label jumps by two, giving 1, 3, 5 up to
        /// 27.
        /// </summary>
        public string CriarMapaCheque()
        {
            string mapaCheque = "";
            int cont = 0;
            for (int i = 1; i <= 14; i++)
            {
                mapaCheque += " Linha:" + (i + cont++).ToString() + " \n";
                // Eight blocks of ten characters make each ruler row 80 columns, the width of the
                // standard line buffers.
                for (int a = 0; a < 8; a++)
                {
                    for (int b = 1; b <= 10; b++)
                    {
                        // The tenth position prints "0", so each block reads "1234567890" and
                        // every 0 marks a multiple of ten.
                        mapaCheque += (b != 10) ? (b).ToString() : "0";
                    }
                }
                mapaCheque += "\n";
            }
            return mapaCheque;
        }
    }
}
