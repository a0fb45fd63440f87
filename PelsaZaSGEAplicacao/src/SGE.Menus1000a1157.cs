/*
 * Opens a submenu for each of a set of menu commands in the SGE main object, with one public
 * handler per command. Each handler ignores sender and e, creates a BrabevexMenuThread, assigns it
 * the BrabevexMenu that brabevexOptions holds under "mn:" plus the handler's number, and opens it
 * against this.Thread. The handlers read brabevexOptions and this.Thread but never assign them,
 * and none of them keeps state between clicks. Within each handler the menu must be assigned
 * before Open is called, and the using block disposes the menu thread once Open returns or throws.
 * The handlers appear in string order of their numbers, which is why mn105 sits between mn1045 and
 * mn1051.
 */
using System;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Collections;
namespace PelsaZa.SGE.Aplicacao
{
    public partial class SGE : BrabevexClientObject, IBrabevexMain
    {
        /// <summary>
        /// Handler for command 1000. Every handler in this class does the same three steps: build a
        /// menu thread, look up its submenu in brabevexOptions by key, and open it against
        /// this.Thread.
        /// </summary>
        public void mn1000_Click(object sender, System.EventArgs e)
        {
            // A new BrabevexMenuThread is built on every click. Two clicks on the same command give
            // two separate objects, each disposed at the end of its own handler call.
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                // The cast uses as, so an entry under "mn:1000" that is not a BrabevexMenu sets Menu
                // to null instead of throwing InvalidCastException here. Any resulting failure
                // would surface later, inside the menu thread.
                t.Menu = brabevexOptions["mn:1000"] as BrabevexMenu;
                // Open has to come after the Menu assignment: if the two lines were swapped, Open
                // would run before the looked-up submenu had been assigned to t. Because Open sits
                // inside the using block, Dispose on t runs when Open returns and also when it
                // throws, since using expands to try/finally.
                t.Open(this.Thread);
            }
        }

        /// <summary>
        /// sender and e are never read, so this handler behaves the same whichever control raises
        /// it. A direct call such as mn1001_Click(null, EventArgs.Empty) opens the same submenu as
        /// a real click.
        /// </summary>
        public void mn1001_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                // The number in the key must match the number in the method name. A copied handler
                // that kept "mn:1000" here would compile and silently open the 1000 submenu for
                // command 1001.
                t.Menu = brabevexOptions["mn:1001"] as BrabevexMenu;
                // this.Thread is read when the click happens, so the submenu opens against
                // whatever Thread holds at that moment, not a value captured when the handler was
                // attached.
                t.Open(this.Thread);
            }
        }

        public void mn1002_Click(object sender, System.EventArgs e)
        {
            // t is a local variable, so no field of this class refers to the menu thread after the
            // handler returns, and the class cannot close or query it later.
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                // The lookup happens on every click rather than once at startup, so it reads
                // whatever brabevexOptions holds at that moment.
                t.Menu = brabevexOptions["mn:1002"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1003_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                // The key is a string literal, so a mistyped number compiles without error; the
                // mismatch only shows at run time, when this handler's lookup is made.
                t.Menu = brabevexOptions["mn:1003"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        /// <summary>
        /// The (object, System.EventArgs) parameter list matches the System.EventHandler delegate,
        /// which is what lets this method be attached to a standard click event.
        /// </summary>
        public void mn1004_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1004"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1005_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1005"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1006_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1006"] as BrabevexMenu;
                // sender is not passed to the menu thread, so the opened submenu cannot tell from
                // these arguments which control was clicked.
                t.Open(this.Thread);
            }
        }

        public void mn1007_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1007"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1009_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1009"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1010_Click(object sender, System.EventArgs e)
        {
            // Nothing in this handler catches exceptions. An exception from the constructor, the
            // brabevexOptions indexer or Open propagates out to whoever raised the click.
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                // The lookup runs after t has been constructed and inside the using block, so if
                // the indexer throws, t is still disposed on the way out.
                t.Menu = brabevexOptions["mn:1010"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1013_Click(object sender, System.EventArgs e)
        {
            // If the BrabevexMenuThread constructor itself throws, using has no object to dispose
            // and no Dispose call is made.
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                // As with the other handlers, a non-BrabevexMenu value under "mn:1013" becomes a null
                // Menu because of the as cast.
                t.Menu = brabevexOptions["mn:1013"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1014_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1014"] as BrabevexMenu;
                // Every handler passes the same this.Thread, so all submenus opened from this
                // group at a given moment share one parent thread value.
                t.Open(this.Thread);
            }
        }

        public void mn1016_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1016"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        /// <summary>
        /// These are instance methods that use this.Thread and this instance's brabevexOptions, so
        /// they can only be called on a constructed SGE.
        /// </summary>
        public void mn1018_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1018"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1019_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1019"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1020_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1020"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1021_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1021"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1028_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                // The key "mn:1028" must match the entry name in brabevexOptions exactly, including
                // the colon.
                t.Menu = brabevexOptions["mn:1028"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }
        public void mn1030_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1030"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1032_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                // Each key string appears in exactly one handler here, so each command opens its
                // own submenu. Reusing a key in a second handler would make both commands open the
                // same entry.
                t.Menu = brabevexOptions["mn:1032"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1033_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1033"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1034_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1034"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1035_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1035"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1036_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1036"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1041_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1041"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1042_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1042"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1045_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1045"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        /// <summary>
        /// This handler's key is "mn:105", with three digits, not "mn:1050". It sits here because
        /// the handlers follow string order: "1045" sorts before "105" because the third character
        /// 4 is below 5, and "105" sorts before "1051" because a prefix sorts first.
        /// </summary>
        public void mn105_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                // The key must stay exactly "mn:105"; padding it to four digits would look up a
                // different entry in brabevexOptions.
                t.Menu = brabevexOptions["mn:105"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1051_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1051"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1052_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1052"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1054_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1054"] as BrabevexMenu;
                // Dispose is the last thing this handler does, because the using block ends right
                // after Open. Code added after Open but inside the block would run before
                // disposal, and code after the block would run with t already disposed.
                t.Open(this.Thread);
            }
        }

        public void mn1055_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1055"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1056_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1056"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1057_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1057"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1061_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1061"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1066_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1066"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1067_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1067"] as BrabevexMenu;
                // Adding a command means copying one of these methods and changing both the method
                // name and the key. To keep the string order, mn1072 would go between mn1071 and
                // mn1075, since "1071" < "1072" < "1075".
                t.Open(this.Thread);
            }
        }

        public void mn1068_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1068"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1069_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1069"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1070_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1070"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1071_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1071"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1075_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                // A value that is not a BrabevexMenu under "mn:1075" yields null through the as cast
                // rather than an exception at this line.
                t.Menu = brabevexOptions["mn:1075"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1077_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1077"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1078_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1078"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1079_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1079"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1083_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1083"] as BrabevexMenu;
                // The handler returns void, so a caller gets no result from opening the submenu; a
                // failure only reaches the caller as an exception.
                t.Open(this.Thread);
            }
        }

        public void mn1084_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1084"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1087_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1087"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1088_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1088"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1089_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1089"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1090_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1090"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1093_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1093"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1094_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1094"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }
        public void mn1096_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1096"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1098_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1098"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1099_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1099"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1106_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1106"] as BrabevexMenu;
                // String order puts "1106" after "1099" because the second character 1 is above 0,
                // so this handler follows mn1099 even though the digits that follow are smaller.
                t.Open(this.Thread);
            }
        }

        public void mn1108_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1108"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1109_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1109"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1110_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1110"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1111_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1111"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1112_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1112"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1115_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1115"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1116_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1116"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1117_Click(object sender, System.EventArgs e)
        {
            // The menu thread is constructed before the lookup, so a new BrabevexMenuThread is
            // created and then disposed even when the key yields no menu.
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1117"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1118_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1118"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }
        public void mn1119_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1119"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1120_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1120"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1121_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1121"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1122_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1122"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1123_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1123"] as BrabevexMenu;
                // As in the other handlers, the submenu is chosen only by the literal key. Nothing
                // in this method depends on the sender or on which of these handlers ran before.
                t.Open(this.Thread);
            }
        }

        public void mn1125_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1125"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1127_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1127"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1129_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1129"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1130_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1130"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1131_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1131"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1132_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1132"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1133_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1133"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1134_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1134"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }
        public void mn1135_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1135"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1136_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1136"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1140_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1140"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1143_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1143"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }
        public void mn1147_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                // The key "mn:1147" must exist in brabevexOptions as a BrabevexMenu for the submenu to
                // be set.
                t.Menu = brabevexOptions["mn:1147"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1149_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1149"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1151_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1151"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1152_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1152"] as BrabevexMenu;
                t.Open(this.Thread);
            }
        }

        public void mn1157_Click(object sender, System.EventArgs e)
        {
            using (BrabevexMenuThread t = new BrabevexMenuThread())
            {
                t.Menu = brabevexOptions["mn:1157"] as BrabevexMenu;
                // This handler's key "mn:1157" is the last one in string order among the keys used
                // here, so a new four-digit key above it in string order would go after this
                // method.
                t.Open(this.Thread);
            }
        }
    }
}
