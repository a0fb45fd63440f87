/*
 * Checks the field value providers the way the screens use them. Each provider is fetched by class
 * name and complement through the thread's instance loader. Typed text goes in through LoadByEKey
 * and stored values through Exists, and the results are read back through Vl, EKey and PsFormat.
 * The constructor switches the thread to pt-BR and Dispose restores the culture captured
 * beforehand, so the expected strings rely on decimal commas, thousand points and day-first dates.
 * A few tests open real screens through the RegistroTeste helpers and clean up inserted rows in
 * finally blocks.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.Tipos;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The value providers of Brabevex.Primitive and part 225, loaded and called as the field components
	/// do (by name through the instance loader, then LoadByEKey/Vl/PsFormat, Exists, Compare), in pt-BR.
	/// </summary>
	public class PrimitiveTests : IDisposable
	{
		/// <summary>
		/// Captured by the field initializer, which runs before the constructor switches the thread
		/// to pt-BR.
		/// </summary>
		private readonly CultureInfo culture = CultureInfo.CurrentCulture;
		/// <summary>
		/// One context per instance; after a failure, tests read its Exception to check the package
		/// and number recorded.
		/// </summary>
		private readonly BrabevexThreadContext thread =
			new BrabevexThreadContext(new BrabevexSessionContext(new BrabevexApplicationContext()));

		public PrimitiveTests()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
		}

		public void Dispose()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
		}

		/// <summary>
		/// Always loads from Brabevex.Primitive on the client side; compl is the complement text,
		/// for example "v,8,3".
		/// </summary>
		private IBrabevexSintaticProvider Pvd(string className, string compl)
		{
			return thread.InstanceLoader.GetSintaticProvider("Brabevex", "Brabevex.Primitive", className, compl, BrabevexTypeEnum.Client);
		}

		/// <summary>
		/// False only when LoadByEKey throws BrabevexUserException; any other exception still fails
		/// the test.
		/// </summary>
		private bool Accepts(string className, string compl, string typed)
		{
			try
			{
				Pvd(className, compl).LoadByEKey(typed);
				return true;
			}
			catch (BrabevexUserException)
			{
				return false;
			}
		}

		[Fact]
		public void EveryProviderTheScreensNameLoadsWithItsComplement()
		{
			// Pairs of class name and complement; the first letter of a complement appears in both
			// cases, and both cases must load.
			string[,] named = {
				{ "BrabevexWord", "v,10" }, { "BrabevexWord", "f,1" }, { "BrabevexDate", "" }, { "BrabevexCurrency", "" },
				{ "BrabevexNatural", "V,9" }, { "BrabevexString", "v,15" }, { "BrabevexAutoNum", "" }, { "BrabevexText", "" },
				{ "BrabevexTime", "" }, { "BrabevexPercent", "" }, { "BrabevexAlphaNum", "v,5" }, { "BrabevexInteger", "f,1" },
				{ "BrabevexNumber", "v,8,3" }, { "BrabevexNumber", "v,3" }, { "BrabevexDigitStr", "f,2" }, { "BrabevexEMail", "" },
				{ "BrabevexNaturalZero", "v,3" }, { "BrabevexDateTime", "" }, { "BrabevexAlpha", "F,1" }, { "BrabevexDay", "" } };
			for (int i = 0; i < named.GetLength(0); i++)
				Assert.NotNull(Pvd(named[i, 0], named[i, 1]));
			Assert.NotNull(thread.InstanceLoader.GetSintaticProvider("t-OfficeManager", "PelsaZa.OfficeManager.Tipos", "BribeNexValorMonetario", "", BrabevexTypeEnum.Client));
		}

		[Fact]
		public void ComplementOfAnotherFormIsAModelingError()
		{
			// A complement with one part too many fails when the provider is loaded, and the
			// thread records INVALIDCOMPL.
			Assert.Throws<BrabevexModelingException>(() => Pvd("BrabevexWord", "v,10,2"));
			Assert.Equal((long)BrabevexGError.TELOSGERROR_INVALIDCOMPL, thread.Exception.Number);
			Assert.Throws<BrabevexModelingException>(() => Pvd("BrabevexNumber", "x,8"));
			Assert.Throws<BrabevexModelingException>(() => Pvd("BrabevexDate", "v,10"));
			// The BribeNexNumero constructor checks its complement in the same way.
			Assert.Throws<BrabevexModelingException>(() => new BribeNexNumero("v,3,5", true, thread));
		}

		[Fact]
		public void RefusedValueRaisesInvalidValueAndThrowsAUserError()
		{
			// A refused text throws, and the thread keeps the package, the INVALIDVALUE number and
			// the refused text as the description's complement.
			Assert.Throws<Brabevex.Primitive.BrabevexInvalidFormatException>(() => Pvd("BrabevexNatural", "v,9").LoadByEKey("abc"));
			Assert.Equal("BrabevexGn", thread.Exception.Package);
			Assert.Equal((long)BrabevexGError.TELOSGERROR_INVALIDVALUE, thread.Exception.Number);
			Assert.Equal("abc", thread.Exception.DescCompl);
		}

		[Fact]
		public void VariableLengthTakesUpToTheLength()
		{
			// With v,5 a blank counts as a character, and anything up to five characters passes;
			// six are refused.
			Assert.True(Accepts("BrabevexString", "v,5", "ab c"));
			Assert.True(Accepts("BrabevexString", "v,5", "abcde"));
			Assert.False(Accepts("BrabevexString", "v,5", "abcdef"));
		}

		[Fact]
		public void FixedLengthTakesExactlyTheLength()
		{
			// With f,2 only exactly two characters pass, whether fewer or more.
			Assert.True(Accepts("BrabevexString", "f,2", "ab"));
			Assert.False(Accepts("BrabevexString", "f,2", "a"));
			Assert.False(Accepts("BrabevexString", "f,2", "abc"));
		}

		[Fact]
		public void WordRefusesBlanks()
		{
			// A hyphen and a slash pass; a blank does not.
			Assert.True(Accepts("BrabevexWord", "v,10", "AG-01/2"));
			Assert.False(Accepts("BrabevexWord", "v,10", "AG 01"));
		}

		[Fact]
		public void AlphaTakesLettersAndAlphaNumLettersAndDigits()
		{
			// Accented letters count as letters; one digit is enough to refuse the text.
			Assert.True(Accepts("BrabevexAlpha", "v,3", "São"));
			Assert.False(Accepts("BrabevexAlpha", "v,3", "S1"));
			Assert.True(Accepts("BrabevexAlphaNum", "v,5", "AB12"));
			Assert.False(Accepts("BrabevexAlphaNum", "v,5", "AB-12"));
		}

		[Fact]
		public void DigitStrKeepsDigitsAndLeadingZerosAndDropsMasks()
		{
			IBrabevexSintaticProvider cep = Pvd("BrabevexDigitStr", "V,10");
			// The points and hyphen of the mask are dropped and the digits returned. With f,2,
			// "1.2.3" still leaves three digits, one too many.
			Assert.Equal("30140071", cep.LoadByEKey("30.140-071"));
			// Leading zeros survive because the value stays text.
			Assert.Equal("007", Pvd("BrabevexDigitStr", "f,3").LoadByEKey("007"));
			Assert.False(Accepts("BrabevexDigitStr", "V,10", "12A"));
			Assert.False(Accepts("BrabevexDigitStr", "f,2", "1.2.3"));
		}

		[Fact]
		public void EMailNeedsNameAtDomain()
		{
			Assert.True(Accepts("BrabevexEMail", "", "ana.souza@empresa.com.br"));
			Assert.False(Accepts("BrabevexEMail", "", "ana.souza@empresa"));
			Assert.False(Accepts("BrabevexEMail", "", "ana souza@empresa.com"));
		}

		[Fact]
		public void TextWithoutComplementHasNoLimit()
		{
			Assert.True(Accepts("BrabevexText", "", new string('x', 5000) + " \r\n fim"));
		}

		[Fact]
		public void NumberComplementLimitsWholeDigitsAndDecimals()
		{
			// v,8,3 means eight digits, three of them decimals, leaving five whole digits. So
			// 12345,678 fits and 123456 does not, four decimals are refused, v,3 allows no
			// decimals at all, and a minus sign is accepted.
			Assert.True(Accepts("BrabevexNumber", "v,8,3", "12345,678"));
			Assert.False(Accepts("BrabevexNumber", "v,8,3", "123456"));
			Assert.False(Accepts("BrabevexNumber", "v,8,3", "1,2345"));
			Assert.False(Accepts("BrabevexNumber", "v,3", "1,5"));
			Assert.True(Accepts("BrabevexNumber", "v,8,3", "-0,5"));
		}

		[Fact]
		public void NumberReadsTheCultureAndShowsTheComplementDecimals()
		{
			IBrabevexSintaticProvider number = Pvd("BrabevexNumber", "v,15,2");
			// Under pt-BR, "1.234,5" reads as 1234.5 and is shown with the complement's two
			// decimals. Feeding the shown text back yields the same value.
			number.LoadByEKey("1.234,5");
			Assert.Equal(1234.5m, number.Vl);
			Assert.Equal("1.234,50", number.PsFormat());
			number.LoadByEKey(number.PsFormat());
			Assert.Equal(1234.5m, number.Vl);
		}

		[Fact]
		public void IntegerTakesWholeNumbersAsLong()
		{
			// v,3 allows three digits plus a sign, so -999 fits and 1000 does not, and Vl comes
			// back as a long.
			IBrabevexSintaticProvider integer = Pvd("BrabevexInteger", "v,3");
			integer.LoadByEKey("-999");
			Assert.Equal(-999L, integer.Vl);
			Assert.Equal("-999", integer.PsFormat());
			Assert.False(Accepts("BrabevexInteger", "v,3", "1000"));
			Assert.False(Accepts("BrabevexInteger", "v,3", "2,5"));
		}

		[Fact]
		public void NaturalStartsAtOneAndNaturalZeroAtZero()
		{
			Assert.False(Accepts("BrabevexNatural", "v,6", "0"));
			Assert.True(Accepts("BrabevexNatural", "v,6", "1"));
			Assert.True(Accepts("BrabevexNaturalZero", "v,3", "0"));
			Assert.False(Accepts("BrabevexNaturalZero", "v,3", "-1"));
			// AutoNum refuses a typed 0, yet Exists accepts a twelve-digit stored value.
			Assert.False(Accepts("BrabevexAutoNum", "", "0"));
			Assert.True(Pvd("BrabevexAutoNum", "").Exists(123456789012L));
		}

		[Fact]
		public void DayIsOneToThirtyOne()
		{
			Assert.True(Accepts("BrabevexDay", "", "31"));
			Assert.False(Accepts("BrabevexDay", "", "32"));
			Assert.False(Accepts("BrabevexDay", "", "0"));
		}

		[Fact]
		public void CurrencyHasTwoDecimals()
		{
			IBrabevexSintaticProvider money = Pvd("BrabevexCurrency", "");
			money.LoadByEKey("1234,5");
			Assert.Equal("1.234,50", money.PsFormat());
			// A third decimal that is not zero is refused.
			Assert.False(Accepts("BrabevexCurrency", "", "10,005"));
		}

		[Fact]
		public void PercentTakesAndShowsTheSign()
		{
			IBrabevexSintaticProvider percent = Pvd("BrabevexPercent", "");
			// 12,5% is stored as the fraction 0.125 and shown back with its sign; a bare 3 is read
			// as three percent.
			percent.LoadByEKey("12,5%");
			Assert.Equal(0.125m, percent.Vl);
			Assert.Equal("12,5%", percent.PsFormat());
			percent.LoadByEKey("3");
			Assert.Equal("3%", percent.PsFormat());
			// a stored value is the fraction, shown and keyed as the number typed
			Assert.True(percent.Exists(0.02m));
			Assert.Equal("2%", percent.PsFormat());
			Assert.Equal("2", percent.EKey);
		}

		[Fact]
		public void StoredValueOfTheRowIsShownFormatted()
		{
			IBrabevexSintaticProvider money = Pvd("BrabevexCurrency", "");
			// Exists takes the row's stored value. 100 breaks v,2, and DBNull is refused.
			Assert.True(money.Exists(1500m));
			Assert.Equal("1.500,00", money.PsFormat());
			Assert.False(Pvd("BrabevexNatural", "v,2").Exists(100));
			Assert.False(money.Exists(DBNull.Value));
		}

		[Fact]
		public void DateDropsTheTimeAndRefusesImpossibleDates()
		{
			IBrabevexSintaticProvider date = Pvd("BrabevexDate", "");
			// The return value is the formatted date text, and Vl is the date itself.
			Assert.Equal("01/02/2024", date.LoadByEKey("01/02/2024"));
			Assert.Equal(new DateTime(2024, 2, 1), date.Vl);
			// Convert.ToString under pt-BR gives the date with a time, and only the date is kept;
			// a day past the month's end is refused.
			date.LoadByEKey(Convert.ToString(new DateTime(2024, 3, 5, 14, 30, 0)));
			Assert.Equal(new DateTime(2024, 3, 5), date.Vl);
			Assert.False(Accepts("BrabevexDate", "", "31/02/2024"));
		}

		[Fact]
		public void DateTimeKeepsTheTime()
		{
			IBrabevexSintaticProvider moment = Pvd("BrabevexDateTime", "");
			moment.LoadByEKey("01/02/2024 13:45");
			Assert.Equal(new DateTime(2024, 2, 1, 13, 45, 0), moment.Vl);
			// The display adds seconds even when none were typed.
			Assert.Equal("01/02/2024 13:45:00", moment.PsFormat());
		}

		[Fact]
		public void TimeIsKeptAsHoursAndMinutes()
		{
			IBrabevexSintaticProvider time = Pvd("BrabevexTime", "");
			// The hour gains a leading zero and typed seconds are kept. A DateTime stored value
			// yields hours and minutes only, and hour 25 is refused.
			Assert.Equal("08:30", time.LoadByEKey("8:30"));
			Assert.Equal("08:30:15", time.LoadByEKey("8:30:15"));
			Assert.True(time.Exists(new DateTime(2024, 1, 1, 17, 5, 0)));
			Assert.Equal("17:05", time.Vl);
			Assert.False(Accepts("BrabevexTime", "", "25:00"));
		}

		[Fact]
		public void CompareOrdersByValueOfTheKind()
		{
			// Each kind orders its own way: Natural puts 10 after 9, String puts "10" before "9",
			// dates compare day-first, currency compares amounts, Word ignores case, and Time
			// compares clock values.
			Assert.True(Pvd("BrabevexNatural", "v,6").Compare("10", "9") > 0);
			Assert.True(Pvd("BrabevexString", "V,50").Compare("10", "9") < 0);
			Assert.True(Pvd("BrabevexDate", "").Compare("02/01/2024", "01/02/2024") < 0);
			Assert.True(Pvd("BrabevexCurrency", "").Compare("1.000,00", "999,99") > 0);
			Assert.Equal(0, Pvd("BrabevexWord", "v,10").Compare("abc", "ABC"));
			Assert.True(Pvd("BrabevexTime", "").Compare("8:30", "10:00") < 0);
		}

		[Fact]
		public void ImageComesBackFromTheBase64OfItsFile()
		{
			System.IO.MemoryStream file = new System.IO.MemoryStream();
			// A 3x2 PNG turned into Base64 comes back with its size, and an empty string gives
			// null.
			new System.Drawing.Bitmap(3, 2).Save(file, System.Drawing.Imaging.ImageFormat.Png);
			System.Drawing.Image image = Brabevex.Primitive.BrabevexImage.Deserialize(Convert.ToBase64String(file.ToArray()));
			Assert.Equal(new System.Drawing.Size(3, 2), image.Size);
			Assert.Null(Brabevex.Primitive.BrabevexImage.Deserialize(""));
		}

		[Fact]
		public void BribeNexNumeroRefusesNegativesAndShowsTwoDecimals()
		{
			BribeNexNumero numero = new BribeNexNumero(thread);
			// Negatives are refused. Three decimals stay in Vl but show rounded to two, while an
			// eleven-digit whole part or four decimals are refused.
			Assert.False(numero.Exists(-1m));
			Assert.True(numero.Exists("1234,567"));
			Assert.Equal(1234.567m, numero.Vl);
			Assert.Equal("1.234,57", numero.PsFormat());
			Assert.False(numero.Exists(12345678901m));
			Assert.False(numero.Exists(1.2345m));
			Assert.Throws<Brabevex.Primitive.BrabevexInvalidFormatException>(() => numero.LoadByEKey("abc"));
		}

		[Fact]
		public void BribeNexNumeroPositivoTakesZero()
		{
			BribeNexNumeroPositivo positivo = new BribeNexNumeroPositivo(thread);
			// Zero passes; any amount below it fails.
			Assert.True(positivo.Exists(0m));
			Assert.False(positivo.Exists(-0.5m));
		}

		[Fact]
		public void BribeNexValorMonetarioShowsFourDecimalsOfCurrency()
		{
			BribeNexValorMonetario valor = new BribeNexValorMonetario(thread);
			valor.LoadByEKey("1.234,5");
			// The display follows the culture's currency format with four decimals, and a fifth
			// decimal is refused.
			Assert.Equal(string.Format("{0:C4}", 1234.5m), valor.PsFormat());
			Assert.False(valor.Exists(1.23456m));
		}

		[Fact]
		public void BribeNexPISChecksTheDigitAndFormats()
		{
			BribeNexPIS pis = new BribeNexPIS(thread);
			// Kept as eleven digits and shown masked, and the masked text loads back to the same
			// digits. Ten digits are refused, and a changed last digit throws and records error 9
			// of BrabevexCl.
			Assert.Equal("12012345672", pis.LoadByEKey("12012345672"));
			Assert.Equal("1.201.234.567-2", pis.PsFormat());
			Assert.Equal("12012345672", pis.LoadByEKey(pis.PsFormat()));
			Assert.False(pis.Exists("1201234567"));
			Assert.ThrowsAny<Exception>(() => pis.LoadByEKey("12012345673"));
			Assert.Equal("BrabevexCl", thread.Exception.Package);
			Assert.Equal(9L, thread.Exception.Number);
		}

		/// <summary>
		/// The CPF/CNPJ of a cheque's holder in FrmDocumentoBancos' search, opened from its menu row (Brabevex.Br.Cnp): typed with its mask it
		/// is kept as digits and shown masked, a wrong check digit is refused, and the search lists the document of that CPF.
		/// </summary>
		[Fact]
		public void TheChequeHoldersCpfTypedInTheBankDocumentsSearchFindsItsDocument()
		{
			// The broker works on a thread mounted by the boundary broker. The bank document
			// stores the holder's number as bare digits, under the first company that has a code.
			using (Brabevex.Server.Persistence.BrabevexPersistenceBroker pb = new Brabevex.Server.Persistence.BrabevexPersistenceBroker(Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				// Built from the clock ticks so that the cleanup can delete this document by
				// number.
				string numero = "CNP" + DateTime.Now.Ticks % 100000000;
				pb.ExecuteNonQuery("insert into documentosbancos (numero, cpfcnpjtitularcheque, situacao, valor, filtroempresa) values (@p0, '52998224725', 'L', 10, " +
					"(select codigo from empresas where codigo is not null order by autoid limit 1))", numero);
				try
				{
					string recusa = null, mostrado = null, grade = null;
					CancelEventArgs e = new CancelEventArgs(), e2 = new CancelEventArgs();
					IFrmBrabevex aberta = null;
					// Opens the screen from its menu, and ResponderBusca runs the lambda on the
					// search that appears.
					ResponderBusca(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos"), ref aberta, "", 1200, Logado()), busca =>
					{
						Control cpf = busca.Controls.Find("cpoCPFCNPJTitularCheque", true)[0];
						// The masked number with a different last digit fails Validating, which
						// cancels e and leaves the footer message.
						cpf.Text = "529.982.247-26";
						Responder(() => busca.GetType().GetMethod("cpoCPFCNPJTitularCheque_Validating").Invoke(busca, new object[] { cpf, e }));
						recusa = ((IFrmBrabevexNet)busca).BrabevexFooterMsgCtrl.Text;
						// The bare digits pass and the field then shows them masked.
						cpf.Text = "52998224725";
						Responder(() => busca.GetType().GetMethod("cpoCPFCNPJTitularCheque_Validating").Invoke(busca, new object[] { cpf, e2 }));
						mostrado = cpf.Text;
						// Recover fills the grid, and the grid's texts must list the document and
						// the masked number.
						Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick());
						grade = Textos(busca.Controls.Find("dgBrabevexObjs", true)[0]);
					});
					Assert.True(e.Cancel && !e2.Cancel, recusa);
					Assert.Equal("Valor não aceito pelo seu tipo", recusa);
					Assert.Equal("529.982.247-25", mostrado);
					Assert.True(grade.Contains(numero) && grade.Contains("529.982.247-25"), grade);
				}
				finally
				{
					pb.ExecuteNonQuery("delete from documentosbancos where numero = @p0", numero);
				}
			}
		}

		[Fact]
		public void CnpIsTheCpfOrCnpjCheckWithoutTheForeignNif()
		{
			Brabevex.Br.Cnp cnp = new Brabevex.Br.Cnp("", true, thread);
			// Takes the masked CNPJ as digits and shows it masked again. Text with letters, which
			// BribeNexCPFCNPJNIF accepts, is refused by Cnp.
			Assert.Equal("11222333000181", cnp.LoadByEKey("11.222.333/0001-81"));
			Assert.Equal("11.222.333/0001-81", cnp.PsFormat());
			Assert.True(new BribeNexCPFCNPJNIF(thread).Exists("AB123456"));
			Assert.False(cnp.Exists("AB123456"));
		}

		/// <summary>The output invoice's product line (FrmItemNFSProduto, the row screen of FrmNotaFiscalSaida's products grid) takes its
		/// "Atendimento Item" box ticked.</summary>
		[Fact]
		public void TheProductLineOfTheOutputInvoiceTakesItsAtendimentoItemTicked()
		{
			IFrmBrabevex aberta = null;
			// Opens the output invoice screen from menu row 211 and starts a new invoice.
			Responder(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida"), ref aberta, "", 211, Logado()));
			Form nota = (Form)aberta;
			try
			{
				nota.Show();
				Responder(() => nota.GetType().GetMethod("btnBrabevexNew_Click").Invoke(nota, new object[] { null, EventArgs.Empty }));
				// The Produtos grid's expand entry form must be the product line screen, on which
				// a new line is created.
				IFrmBrabevexDataEntry linha = ((Brabevex.Client.Component.Compounds.BrabevexGrid)((IFrmBrabevexDataEntry)nota).FormCompon.CompoundCompons["Produtos"]).GetExpandEntryForm();
				Assert.Equal("FrmItemNFSProduto", linha.GetType().Name);
				Responder(() => linha.FormCompon.NewHandler(null, null));
				// Ticking AtendimentoItem must not throw; the invoice screen is closed in finally
				// whether or not it does.
				Digitar((Form)linha, "AtendimentoItem=true");
			}
			finally
			{
				nota.Close();
			}
		}
	}
}
