/*
 * Each public handler answers a click by creating a BrabevexMenuThread, setting its Menu to the
 * BrabevexMenu stored in brabevexOptions under "mn:" plus the handler's number, and opening it on
 * this object's Thread inside a using block. The handlers never call one another and share nothing
 * but reads of brabevexOptions and this.Thread, which no handler here writes, so they can run in
 * any order. Regions only group handlers for reading and have no effect on the compiled code.
 * Adding an entry means adding one more handler whose name and key carry the same digits.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Brabevex.Security;
using Brabevex.Client;
using Brabevex.Client.Component;

using System.Security.Permissions;
using System.Security.Policy;
using System.Runtime.Serialization.Formatters;
namespace PelsaZa.SGE.Aplicacao {
    public partial class SGE : BrabevexClientObject, IBrabevexMain {
        #region MenÔøΩ: Menu2446
        #region Solicitaes de Servios
        /// <summary>
        /// Every handler in this class follows the same pattern. It builds a menu thread, points it
        /// at one entry of brabevexOptions, and opens it against this form's Thread. The method name
        /// and the key must stay in step. mn1309_Click reads "mn:1309", which is "mn:" followed by
        /// the digits after "mn" in the name. Renaming a handler without changing its key, or the
        /// reverse, makes the click open a different entry from the one its name suggests.
        /// </summary>
        public void mn1309_Click(object sender, System.EventArgs e) {
            // The using block ties the menu thread's lifetime to this click. Dispose runs as soon
            // as Open returns, and it also runs if Open throws. Anything Open starts that must
            // outlive the handler cannot rely on threadMenu staying undisposed.
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                // The cast with "as" gives null, not an exception, when the stored entry is not a
                // BrabevexMenu. That null is assigned to Menu and passed on to Open as it stands. The
                // key string is matched exactly, so a typo in the digits or in the "mn:" prefix
                // selects another entry or none.
                threadMenu.Menu = brabevexOptions["mn:1309"] as BrabevexMenu;
                // Open receives this.Thread, the thread owned by this main object, not a new one.
                // The menu therefore opens against the same thread for every entry. Menu must
                // already be set at this point, because Open is the last use of threadMenu before
                // Dispose.
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Tarefas
        /// <summary>
        /// Handlers in this region use the same key rule as the first one. mn1313_Click reads
        /// "mn:1313". The numbers in a region are not contiguous, so a missing number between two
        /// handlers is not a slot to fill by guessing.
        /// </summary>
        public void mn1313_Click(object sender, System.EventArgs e) {
            // A new BrabevexMenuThread is built on every click and nothing is cached between
            // calls, so two clicks create two objects, each disposed at the end of its own call.
            // If the constructor itself throws, the using block is never entered and there is
            // nothing to dispose.
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                // The key is a compile-time literal: "mn:" followed by the four digits 1313, seven
                // characters in all. No formatting or culture setting can change it, so the lookup
                // changes only when this string is edited.
                threadMenu.Menu = brabevexOptions["mn:1313"] as BrabevexMenu;
                // Menu is assigned on the line above, so Open sees entry "mn:1313" on its first
                // and only call. Moving Open above the assignment would open the thread before it
                // had been given an entry.
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// sender and e are never read, so this handler behaves the same whichever control raises
        /// it. A direct call such as mn1321_Click(null, EventArgs.Empty) opens the same entry.
        /// </summary>
        public void mn1321_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                // The seven numbers from 1314 through 1320 have no handler, so this key jumps
                // straight from the previous "mn:1313" to "mn:1321".
                threadMenu.Menu = brabevexOptions["mn:1321"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// The void return and the (object, System.EventArgs) parameters match System.EventHandler,
        /// which is what lets this method be attached to an event of that delegate type.
        /// </summary>
        public void mn1322_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1322"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// Key "mn:1325" comes after "mn:1322", and 1323 and 1324 are skipped.
        /// </summary>
        public void mn1325_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1325"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// No exception handling exists here. Whatever the lookup or Open throws leaves the handler
        /// and reaches the code that raised the click, after the using block has disposed
        /// threadMenu.
        /// </summary>
        public void mn1326_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1326"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// this.Thread is read at the moment Open is called and is not captured earlier. If the
        /// property returns a different value between clicks, the later click opens against the
        /// newer value.
        /// </summary>
        public void mn1327_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1327"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// Numerically 133, the next region's first key, is far below 1329. As strings, though,
        /// "mn:1329" &lt; "mn:133" &lt; "mn:1331", so sorting these keys as numbers and sorting
        /// them as text give different orders.
        /// </summary>
        public void mn1329_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1329"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Atendimento
        /// <summary>
        /// The key here is "mn:133", three digits, not "mn:1330" or any four-digit form. Keys are
        /// not zero-padded or widened. "mn:133" and "mn:1331" in the next handler are separate
        /// entries, and trimming or padding either one would point the click elsewhere.
        /// </summary>
        public void mn133_Click(object sender, System.EventArgs e) {
            // The menu thread is created before the lookup, so if the lookup throws, the using
            // block still has an object to dispose.
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                // This literal has six characters, and the one in mn1331_Click below has seven.
                // They are different strings, and only an edit to one of them can make them
                // collide.
                threadMenu.Menu = brabevexOptions["mn:133"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// This handler reads "mn:1331". It sits next to mn133_Click, so changing one of the two
        /// keys by a single digit can silently swap the entries they open.
        /// </summary>
        public void mn1331_Click(object sender, System.EventArgs e) {
            // Construction, assignment and Open run in the same order as for "mn:133", so the two
            // handlers differ only in the literal on the next line.
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1331"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// Key "mn:1334" follows "mn:1331", and 1332 and 1333 are absent from this region.
        /// </summary>
        public void mn1334_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1334"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// mn1334_Click and mn1335_Click have consecutive numbers and sit side by side. A copy that
        /// updates only the method name would leave two handlers opening "mn:1334".
        /// </summary>
        public void mn1335_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1335"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// 1336 has no handler, so the keys in this region are 133, 1331, 1334, 1335 and 1337, five
        /// entries in all.
        /// </summary>
        public void mn1337_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1337"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Concluso / Cancelamento
        /// <summary>
        /// This region holds five handlers with keys 1339 through 1343. It is the first region with
        /// more than one handler whose numbers run without a gap.
        /// </summary>
        public void mn1339_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                // Only the literal "mn:1339" ties this click to its entry. The region around it
                // has no effect on the lookup.
                threadMenu.Menu = brabevexOptions["mn:1339"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// Disposal happens when the closing brace of the using block is reached. That is after
        /// Open has returned for "mn:1340" and before this handler returns to its caller.
        /// </summary>
        public void mn1340_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1340"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// threadMenu is the using variable, so it is read-only inside the block and the compiler
        /// rejects any reassignment. The object disposed is therefore always the one constructed on
        /// this line.
        /// </summary>
        public void mn1341_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1341"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// The key "mn:1342" is "mn:" + "1342". The digits after the colon are the digits after
        /// "mn" in the method name.
        /// </summary>
        public void mn1342_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1342"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// This is the last of the five contiguous keys. The next region starts at 1344, so 1343
        /// and 1344 are numeric neighbours split across two regions.
        /// </summary>
        public void mn1343_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1343"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Excees
        /// <summary>
        /// mn1344_Click opens "mn:1344". The next handler skips 1345 and reads "mn:1346".
        /// </summary>
        public void mn1344_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                // If brabevexOptions is null, the indexer access on this line throws
                // NullReferenceException. threadMenu was already constructed, so the using block
                // still disposes it as the exception leaves.
                threadMenu.Menu = brabevexOptions["mn:1344"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1346_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1346"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// Numbers 1347 and 1348 have no handler, so this one opens "mn:1349".
        /// </summary>
        public void mn1349_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1349"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// 1349, 1350 and 1351 form a run of three, but each handler still does its own lookup and
        /// shares nothing with the others.
        /// </summary>
        public void mn1350_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1350"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1351_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1351"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// This region holds six handlers: 1344, 1346, 1349, 1350, 1351 and 1353. 1352 is skipped
        /// before this last key.
        /// </summary>
        public void mn1353_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1353"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Clientes
        /// <summary>
        /// 1354 and 1355 lie between the previous region and this one and have no handler in this
        /// file.
        /// </summary>
        public void mn1356_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                // A plain (BrabevexMenu) cast here would throw InvalidCastException for an entry
                // of another type and stop before Open. The "as" form lets execution reach Open in
                // that case.
                threadMenu.Menu = brabevexOptions["mn:1356"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1359_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1359"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// "mn:1360" is the first key in this region that ends in zero. That zero is part of the
        /// key, and dropping it would give "mn:136", a different string.
        /// </summary>
        public void mn1360_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1360"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1362_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1362"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1363_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1363"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// This region ends with 1364 after six handlers: 1356, 1359, 1360, 1362, 1363 and 1364.
        /// </summary>
        public void mn1364_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1364"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Tpicos da Ateno
        /// <summary>
        /// Keys 1367, 1368, 1369 and 1370 run without a gap, and then the region jumps to 1373.
        /// </summary>
        public void mn1367_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1367"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1368_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1368"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1369_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1369"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// "mn:1370" ends in zero like "mn:1360". Trimming it would produce "mn:137", which is a
        /// different key.
        /// </summary>
        public void mn1370_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1370"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// 1371 and 1372 are skipped, and this last handler in the region opens "mn:1373".
        /// </summary>
        public void mn1373_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1373"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Redirecionar para Representao
        /// <summary>
        /// This region holds eight handlers from 1379 to 1390, the largest group so far. Each is
        /// independent and can be removed without touching the others.
        /// </summary>
        public void mn1379_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1379"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// threadMenu is a local variable and is never stored in a field, so this handler keeps no
        /// reference to the menu thread after the click.
        /// </summary>
        public void mn1380_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1380"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1381_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1381"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1382_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1382"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1383_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1383"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// The next handler after this one is 1388, so the three numbers 1385 to 1387 are absent.
        /// </summary>
        public void mn1384_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1384"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// The key here is "mn:1388". The next and last key in this region is "mn:1390", which
        /// skips 1389.
        /// </summary>
        public void mn1388_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1388"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1390_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1390"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Reaberturas por Falha na Ateno
        /// <summary>
        /// This region has six handlers: 1392 to 1396 in a row, then 1399.
        /// </summary>
        public void mn1392_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1392"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1393_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1393"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// Each click costs one construction and one Dispose. A rapid double click runs this block
        /// twice, one call after the other, on the thread that raises the event.
        /// </summary>
        public void mn1394_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1394"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1395_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1395"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1396_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1396"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// 1397 and 1398 have no handler, so this last one in the region opens "mn:1399".
        /// </summary>
        public void mn1399_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1399"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Historicos
        /// <summary>
        /// This region has four handlers, 1404, 1407, 1408 and 1410, with 1405, 1406 and 1409
        /// skipped.
        /// </summary>
        public void mn1404_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1404"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1407_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1407"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1408_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1408"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// No code here reads these keys as numbers, so the gaps between them carry no meaning the
        /// code relies on.
        /// </summary>
        public void mn1410_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1410"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region StandBy
        /// <summary>
        /// This region has eight handlers: 1413, then 1415 to 1420 in a row, then 1423.
        /// </summary>
        public void mn1413_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1413"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1415_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1415"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1416_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1416"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1417_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1417"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// Only this method names "mn:1418". Every key in this file appears in exactly one handler,
        /// so each click reaches a distinct entry.
        /// </summary>
        public void mn1418_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1418"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1419_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1419"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1420_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1420"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// 1421 and 1422 are skipped, and "mn:1423" closes the region.
        /// </summary>
        public void mn1423_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1423"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Cancelamento de Tarefas pelo Cliente
        /// <summary>
        /// This is the only handler in its region. It still needs its own key, "mn:1430", and
        /// shares nothing with the handlers around it. Removing it leaves the region empty and does
        /// not change any other key.
        /// </summary>
        public void mn1430_Click(object sender, System.EventArgs e) {
            // Construction, lookup and Open follow the same order as in every other handler. Only
            // the key on the next line is unique here.
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                // Worked: "mn:" + "1430" gives "mn:1430", seven characters, matching the method
                // name mn1430_Click digit for digit.
                threadMenu.Menu = brabevexOptions["mn:1430"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Solicitaes Para Atendimento Financeiro
        /// <summary>
        /// This region has six handlers: 1432 to 1436 in a row, and 1438.
        /// </summary>
        public void mn1432_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1432"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1433_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1433"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1434_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1434"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1435_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1435"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1436_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1436"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// 1437 is skipped, and "mn:1438" ends the region.
        /// </summary>
        public void mn1438_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1438"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Financeiro
        /// <summary>
        /// Like mn133, this key has three digits: "mn:144". The next handler reads "mn:1440". The
        /// two differ only by the trailing zero, and each must keep exactly the digits of its own
        /// method name.
        /// </summary>
        public void mn144_Click(object sender, System.EventArgs e) {
            // The method body here matches mn1440_Click below in every token except the
            // three-digit key on the next line.
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                // As strings, "mn:144" is a prefix of "mn:1440" through "mn:1449". This lookup
                // passes the whole literal, so being a prefix links it to none of those keys.
                threadMenu.Menu = brabevexOptions["mn:144"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// This one reads "mn:1440", the four-digit neighbour of "mn:144" just above. Copying a
        /// handler to add a new entry means updating the method name and the key string together.
        /// </summary>
        public void mn1440_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1440"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// Counting mn144, this region holds fifteen handlers, from 144 up to 1455, more than any
        /// other region here.
        /// </summary>
        public void mn1441_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1441"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1442_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1442"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1443_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1443"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// "mn:1444" and "mn:1441" differ only in their last digit, so a copy made from a
        /// neighbouring handler needs all four digits checked.
        /// </summary>
        public void mn1444_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1444"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1445_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1445"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1446_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1446"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// 1447 has no handler, so the key after "mn:1446" is "mn:1448".
        /// </summary>
        public void mn1448_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1448"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1449_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1449"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// 1450 is skipped, so "mn:1451" follows "mn:1449".
        /// </summary>
        public void mn1451_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1451"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1452_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1452"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1453_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1453"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1454_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1454"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// This is the last key of the region. 1456 is not used, and the next region starts at
        /// 1457.
        /// </summary>
        public void mn1455_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1455"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #region Monitorao de Integraes
        /// <summary>
        /// The handlers of this last region follow the same rule. The key is "mn:" plus the number
        /// in the method name, the menu is cast with "as", it is opened on this.Thread, and the
        /// thread object is disposed when the click handler returns.
        /// </summary>
        public void mn1457_Click(object sender, System.EventArgs e) {
            // The keys in this region are 1457 to 1460 in a row, then 1463.
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1457"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1458_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1458"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        public void mn1459_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1459"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// "mn:1460" keeps its trailing zero. "mn:146" would be a separate string.
        /// </summary>
        public void mn1460_Click(object sender, System.EventArgs e) {
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                threadMenu.Menu = brabevexOptions["mn:1460"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        /// <summary>
        /// This is the last handler in the outer menu region. Both region directives that follow
        /// must stay paired with their openings at the top of the class, or the file no longer
        /// compiles.
        /// </summary>
        public void mn1463_Click(object sender, System.EventArgs e) {
            // Like every handler, this one returns void, so its caller cannot learn from it
            // whether the entry was found or what Open did.
            using (BrabevexMenuThread threadMenu = new BrabevexMenuThread()){
                // 1461 and 1462 have no handler, and "mn:1463" is the highest key in this file.
                threadMenu.Menu = brabevexOptions["mn:1463"] as BrabevexMenu;
                threadMenu.Open(this.Thread);
            }
        }
        #endregion
        #endregion
    }
}
