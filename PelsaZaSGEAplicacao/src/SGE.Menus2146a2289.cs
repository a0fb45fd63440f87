/*
 * Routes click events to menu entries. Every handler in SGE here builds a fresh
 * BrabevexMenuThread, sets its Menu to the entry that brabevexOptions holds under a fixed "mn:"
 * key, calls Open with the object's Thread, and disposes the instance when Open returns. The
 * handlers keep no state of their own and write no fields of SGE. They only read brabevexOptions
 * and Thread at the moment of the click. A handler's name and its key are tied only by hand-typed
 * text, so mn2147_Click reads "mn:2147" because its literal says so, not because of the method
 * name. Menu is set before Open in every handler.
 */
namespace PelsaZa.SGE.Aplicacao
{
    using System;
    using Brabevex.Client;
    using Brabevex.Client.Component;

    public partial class SGE : BrabevexClientObject, IBrabevexMain
    {
        /// <summary>
        /// The signature matches System.EventHandler, so the method can be subscribed to any event
        /// of that delegate type. Neither sender nor e is read, so a direct call such as
        /// mn2146_Click(null, EventArgs.Empty) opens the same "mn:2146" entry as a real click.
        /// </summary>
        public void mn2146_Click(object sender, EventArgs e)
        {
            // The using block disposes thread1 as soon as Open returns, and also when Open throws.
            // In that case the exception still leaves this Click handler after disposal. Each
            // click builds a new BrabevexMenuThread, and no instance is kept in a field or reused
            // between clicks.
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                // The entry is cast with as rather than a direct cast. An entry that exists but is
                // not a BrabevexMenu leaves Menu null instead of throwing InvalidCastException at
                // this point. What happens for a key absent from brabevexOptions depends on its
                // indexer. The lookup runs on every click, so a change to the "mn:2146" entry is
                // picked up on the next click without reopening anything.
                thread1.Menu = brabevexOptions["mn:2146"] as BrabevexMenu;
                // Open runs only after Menu is assigned on the line above. Swapping the two lines
                // would call Open while Menu still holds whatever value a new BrabevexMenuThread
                // starts with. Thread is read here, at click time, so a later change to it is seen
                // by the next click.
                thread1.Open(Thread);
            }
        }
        
        
        
        /// <summary>
        /// Renaming this method would not change what it opens. The key "mn:2147" is a separate
        /// literal, and the name and the key must be edited together to stay in step.
        /// </summary>
        public void mn2147_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2147"] as BrabevexMenu;
                // Thread here names a member of SGE, not a type: only System is imported, and a
                // type name could not be passed as an argument. Every handler hands Open that same
                // member, so the handlers differ only in their key.
                thread1.Open(Thread);
            }
        }
        
        
        
        /// <summary>
        /// The numbering skips 2148 here and 2150 below. No handler here reads either key, so
        /// entries stored under them in brabevexOptions are not opened by these methods.
        /// </summary>
        public void mn2149_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2149"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        

        public void mn2151_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                // A key is the text "mn:" followed by the number, with no padding or separator, so
                // this handler looks up exactly "mn:2151". A stray space or a leading zero would
                // make a different key.
                thread1.Menu = brabevexOptions["mn:2151"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        

        /// <summary>
        /// The handler returns void and sets nothing on SGE, so its caller learns nothing about
        /// whether the lookup found a BrabevexMenu or what Open did with it.
        /// </summary>
        public void mn2152_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2152"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        
        /// <summary>
        /// Thread reaches the menu thread only as the argument to Open. It is not stored on thread1
        /// beforehand, so Open is the one place where the menu and Thread meet.
        /// </summary>
        public void mn2153_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2153"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        

        /// <summary>
        /// Menu is the only property assigned on the new instance. Any other setting of
        /// BrabevexMenuThread stays at whatever its parameterless constructor leaves.
        /// </summary>
        public void mn2154_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2154"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        

        /// <summary>
        /// To add a handler for a new entry, copy this shape unchanged. Create the instance in a
        /// using block, set Menu from brabevexOptions under the matching "mn:" key, then call
        /// Open(Thread).
        /// </summary>
        public void mn2155_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2155"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        

        /// <summary>
        /// Nothing in the body depends on which control raised the event. Attaching this one method
        /// to two controls makes both open the "mn:2156" entry.
        /// </summary>
        public void mn2156_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2156"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        

        /// <summary>
        /// The body reads two members of SGE, brabevexOptions and Thread, and no others. A change
        /// to how either is filled affects every handler here at once.
        /// </summary>
        public void mn2157_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2157"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        

        /// <summary>
        /// Traced for one click: a new BrabevexMenuThread is made, brabevexOptions["mn:2158"] is
        /// fetched and cast with as, the result goes into Menu, Open(Thread) runs, and Dispose
        /// follows when Open returns.
        /// </summary>
        public void mn2158_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2158"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        
        public void mn2159_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2159"] as BrabevexMenu;
                // Dispose is called before this handler returns. By the time the event source
                // continues, thread1 is already disposed and out of scope.
                thread1.Open(Thread);
            }
        }
        
        
        public void mn2160_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2160"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        /// <summary>
        /// From 2160 the numbering jumps to 2163 and then to 2168. Keys 2161, 2162 and 2164 to 2167
        /// are not read by any handler here.
        /// </summary>
        public void mn2163_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2163"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        /// <summary>
        /// The method is public like the rest, so other code in the program can call it directly to
        /// open "mn:2168" without any event being raised.
        /// </summary>
        public void mn2168_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2168"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        /// <summary>
        /// After 2170 the next handler reads 2184, so keys 2171 to 2183 have no handler here. A new
        /// one for that range would sit between this method and mn2184_Click.
        /// </summary>
        public void mn2170_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2170"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        /// <summary>
        /// mn2184_Click and mn2185_Click differ only in one digit of the key. A copied handler that
        /// keeps the old literal still compiles and quietly opens its neighbour's entry.
        /// </summary>
        public void mn2184_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2184"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        public void mn2185_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2185"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        /// <summary>
        /// After 2185 the numbering resumes at 2188, so 2186 and 2187 have no handler here.
        /// </summary>
        public void mn2188_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2188"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        /// <summary>
        /// Handlers are ordered as their names sort as text. That places mn219 between mn2188 and
        /// mn2190, though 219 is far below both numerically.
        /// </summary>
        public void mn219_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                // Keep this key exactly "mn:219". Padding or extending it to match its neighbours
                // would point the handler at a different entry in brabevexOptions.
                thread1.Menu = brabevexOptions["mn:219"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        /// <summary>
        /// mn2190_Click differs from mn219_Click only by the trailing 0. Subscribing the wrong one
        /// to an event compiles and runs, but opens the other key's entry.
        /// </summary>
        public void mn2190_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2190"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        public void mn2191_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2191"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        /// <summary>
        /// Every handler reuses the local name thread1. Each declaration is scoped to its own using
        /// block, so the names never clash.
        /// </summary>
        public void mn2192_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2192"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        
        public void mn2193_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2193"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        /// <summary>
        /// The key 2194 is skipped between mn2193_Click and this handler. From here, 2195 to 2199
        /// form an unbroken run.
        /// </summary>
        public void mn2195_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2195"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        public void mn2196_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2196"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        /// <summary>
        /// The colon is part of the key, so "mn:2197" and "mn2197" would be two different lookups
        /// in brabevexOptions.
        /// </summary>
        public void mn2197_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2197"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        
        public void mn2198_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2198"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        public void mn2199_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2199"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        /// <summary>
        /// 2200 is skipped. This handler starts a run from 2201 to 2205 in which every number has a
        /// handler.
        /// </summary>
        public void mn2201_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2201"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        
        public void mn2202_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2202"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        /// <summary>
        /// No handler calls another, so deleting one removes only the entry point for its own key
        /// and leaves the rest working.
        /// </summary>
        public void mn2203_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2203"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        public void mn2204_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2204"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        public void mn2205_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2205"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        
        /// <summary>
        /// After 2205 the numbering resumes at 2209, so keys 2206 to 2208 are not read here. Then
        /// 2209 to 2212 run without a gap.
        /// </summary>
        public void mn2209_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2209"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        public void mn2210_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2210"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        /// <summary>
        /// The instance is created before the lookup runs. If the brabevexOptions indexer throws,
        /// Menu is never set and Open is never called, and the using still disposes the instance
        /// made here.
        /// </summary>
        public void mn2211_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2211"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        

        public void mn2212_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2212"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        

        /// <summary>
        /// Keys 2213 and 2214 are skipped. Handlers 2215 to 2218 follow without a gap.
        /// </summary>
        public void mn2215_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2215"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        

        public void mn2216_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2216"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        

        /// <summary>
        /// Each key literal appears in one handler only. Nothing enforces that uniqueness, so two
        /// handlers could be given the same key and would then open the same entry.
        /// </summary>
        public void mn2217_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2217"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        

        public void mn2218_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2218"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        

        /// <summary>
        /// 2219 is skipped here. 2220 to 2222 follow in order before the next gap at 2223.
        /// </summary>
        public void mn2220_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2220"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        

        public void mn2221_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2221"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        

        public void mn2222_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2222"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        
        
        /// <summary>
        /// After mn2222_Click the next key is 2224, so 2223 has no handler here.
        /// </summary>
        public void mn2224_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2224"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        /// <summary>
        /// Keys here are not contiguous (2224, 2226, 2227, 2240). Each string is looked up exactly
        /// as written, so nothing may assume that neighbouring numbers exist in brabevexOptions.
        /// </summary>
        public void mn2226_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2226"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2227_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2227"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        /// <summary>
        /// The constructor takes no arguments. Whatever SGE supplies reaches the menu thread only
        /// through Menu and the argument to Open.
        /// </summary>
        public void mn2240_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2240"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        /// <summary>
        /// 2241 is skipped before this handler, and 2244 is skipped after mn2243_Click.
        /// </summary>
        public void mn2242_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2242"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2243_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2243"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2245_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2245"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        /// <summary>
        /// From 2245 to 2263 every number has a handler here. That is the longest unbroken run of
        /// keys among these methods.
        /// </summary>
        public void mn2246_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2246"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2247_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2247"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2248_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2248"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2249_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2249"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        /// <summary>
        /// The handler keeps no reference to the BrabevexMenu once it returns. thread1 goes out of
        /// scope at the end of the using block, so the next click fetches the entry again.
        /// </summary>
        public void mn2250_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2250"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2251_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2251"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2252_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2252"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2253_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2253"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2254_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2254"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        /// <summary>
        /// Menu and Open both sit inside the using block. Turning it into a plain declaration would
        /// leave the instance undisposed after Open returns.
        /// </summary>
        public void mn2255_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2255"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2256_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2256"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2257_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2257"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2258_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2258"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2259_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2259"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2260_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2260"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        /// <summary>
        /// The as cast is the only type check in the body. Menu is declared to take a BrabevexMenu,
        /// so the looked-up value must pass that cast before it is assigned.
        /// </summary>
        public void mn2261_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2261"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2262_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2262"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2263_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2263"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        /// <summary>
        /// After 2263 the numbering resumes at 2269, so keys 2264 to 2268 are not read by any
        /// handler here.
        /// </summary>
        public void mn2269_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2269"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2270_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2270"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2271_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2271"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2272_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2272"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        /// <summary>
        /// 2269 to 2274 form an unbroken run. The next handler then skips 2275.
        /// </summary>
        public void mn2273_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2273"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2274_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2274"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        
        public void mn2276_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2276"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        /// <summary>
        /// The gaps in this stretch skip odd keys: 2277 falls between mn2276_Click and this
        /// handler, and 2279 falls before mn2280_Click.
        /// </summary>
        public void mn2278_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2278"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2280_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2280"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        /// <summary>
        /// From 2280 to 2289 every number has a handler, and the run continues to the end of the
        /// class.
        /// </summary>
        public void mn2281_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2281"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2282_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2282"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        /// <summary>
        /// The layout of the surrounding code differs from the methods above, but the body is the
        /// same pattern. A fresh BrabevexMenuThread is created, the "mn:2283" entry is cast with as,
        /// and Open is called with this object's Thread before disposal.
        /// </summary>
        public void mn2283_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2283"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        public void mn2284_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2284"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2285_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2285"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
        /// <summary>
        /// This handler follows the previous one with no blank line, but its body keeps the same
        /// order: create, assign Menu, Open, dispose.
        /// </summary>
        public void mn2286_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2286"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2287_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2287"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        public void mn2288_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2288"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }

        /// <summary>
        /// "mn:2289" is the highest key read here. A handler for a higher key would follow the same
        /// name and key pairing as the others.
        /// </summary>
        public void mn2289_Click(object sender, EventArgs e)
        {
            using (BrabevexMenuThread thread1 = new BrabevexMenuThread())
            {
                thread1.Menu = brabevexOptions["mn:2289"] as BrabevexMenu;
                thread1.Open(Thread);
            }
        }
    }
}
