/*
 * Handlers on the SGE class that turn a command into an opened menu: each one looks up a fixed
 * "mn:NNNN" entry in brabevexOptions, casts it to BrabevexMenu, hands it to a fresh
 * BrabevexMenuThread and opens that thread on this.Thread. The handlers share no state with one
 * another. What they have in common is the brabevexOptions collection and the Thread property of
 * the SGE instance, both read at the moment of the click. No order is required between handlers,
 * and any of them can run repeatedly, each run building and disposing its own thread object. Which
 * entry a handler opens depends only on the string literal written inside it.
 */
using System;
using System.Windows.Forms;

using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex;

namespace PelsaZa.SGE.Aplicacao
{
	public partial class SGE : BrabevexClientObject, IBrabevexMain
	{
		
		/// <summary>
		/// Each handler opens the option-table entry whose key is "mn:" plus the digits in the
		/// handler's name, so mn1839_Click opens "mn:1839". The key is a string literal, not
		/// derived from the name. Renaming a handler or copying one without editing the literal
		/// will silently open a different entry.
		/// </summary>
		public void mn1839_Click( object sender, EventArgs e )
		{
			// The menu thread is disposed by the using block as soon as Open returns or throws, so
			// no handler keeps its BrabevexMenuThread beyond the click.
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				// The "as" cast gives null instead of throwing when the entry under this key is
				// not a BrabevexMenu. Menu is then assigned null and Open still runs.
				t.Menu = brabevexOptions[( "mn:1839" )] as BrabevexMenu;
				// Menu is assigned before Open, and Open receives the current session's Thread so
				// the new menu thread is tied to this session.
				t.Open( this.Thread );
			}
		}
		
		/// <summary>
		/// sender and e are never read, so mn1840_Click opens "mn:1840" the same way whichever
		/// control or event raised it; its (object, EventArgs) signature is what lets it be
		/// attached as an EventHandler.
		/// </summary>
		public void mn1840_Click( object sender, EventArgs e )
		{
			// A new BrabevexMenuThread is constructed on every click, so two clicks on this
			// command produce two separate instances, each disposed at the end of its own using
			// block.
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				// The parentheses around "mn:1840" add nothing; the indexer receives the plain
				// string, and the spaces inside the parentheses lie outside the quotes, so they
				// are not part of the key.
				t.Menu = brabevexOptions[( "mn:1840" )] as BrabevexMenu;
				// Any exception thrown by Open is not caught here; the using block disposes t
				// first and then lets the exception travel back to whatever raised the click.
				t.Open( this.Thread );
			}
		}
		
		/// <summary>
		/// mn1841_Click reads brabevexOptions and this.Thread at the moment of the click rather
		/// than capturing them earlier, so a change to either between clicks is seen by the next
		/// call.
		/// </summary>
		public void mn1841_Click( object sender, EventArgs e )
		{
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				// Key "mn:1841" differs from its neighbours "mn:1840" and "mn:1842" only in the
				// last digit, so a one-character slip in a literal opens an adjacent entry with no
				// compile-time error.
				t.Menu = brabevexOptions[( "mn:1841" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1842_Click( object sender, EventArgs e )
		{
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				// The variable t declared by the using statement is read-only inside the block, so
				// the handler cannot swap in a different thread object before Open; only its Menu
				// property is set.
				t.Menu = brabevexOptions[( "mn:1842" )] as BrabevexMenu;
				// Open runs synchronously on the thread raising the click, and the handler
				// returns, with t disposed, only after Open returns.
				t.Open( this.Thread );
			}
		}
		
		/// <summary>
		/// Because SGE is partial, every mnNNNN_Click name must be unique across the whole class,
		/// and a second declaration with the same name and signature fails to compile.
		/// </summary>
		public void mn1843_Click( object sender, EventArgs e )
		{
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1843" )] as BrabevexMenu;
				// The handler does not check t.Menu before this call, so a missing or mistyped
				// entry is left for Open to deal with.
				t.Open( this.Thread );
			}
		}
		
		/// <summary>
		/// mn1844_Click closes the first run of six consecutive keys, 1839 to 1844; the next
		/// handler jumps to 1847.
		/// </summary>
		public void mn1844_Click( object sender, EventArgs e )
		{
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1844" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		
		/// <summary>
		/// Key numbers are not contiguous; each handler must match a configured entry, and keys
		/// with no handler here are simply not reachable from these commands.
		/// </summary>
		public void mn1847_Click(object sender, EventArgs e)
		{
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1847" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		/// <summary>
		/// Changing only the literal "mn:1848" retargets this command while leaving the method
		/// name, and anything that refers to the method by that name, unchanged; the name then no
		/// longer matches the key it opens.
		/// </summary>
		public void mn1848_Click(object sender, EventArgs e)
		{
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1848" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		/// <summary>
		/// Keys 1849, 1852 and 1853 fall between the handlers around here, and none of them has a
		/// handler of its own.
		/// </summary>
		public void mn1850_Click(object sender, EventArgs e)
		{
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1850" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1851_Click(object sender, EventArgs e)
		{
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1851" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		/// <summary>
		/// From here on the handlers keep the same three steps: create the thread, assign Menu from
		/// its key, open on this.Thread. Any change to that sequence has to be made in every
		/// handler.
		/// </summary>
		public void mn1854_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				// The literal "mn:1854" sits directly against the closing parenthesis in this
				// block, unlike the spaced form above; the key is still exactly the seven
				// characters mn:1854.
				t.Menu = brabevexOptions[( "mn:1854")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1855_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1855")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		/// <summary>
		/// Each handler can be called directly with null for sender and e, since neither argument
		/// is read; doing so opens "mn:1857" exactly as a click would.
		/// </summary>
		public void mn1857_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1857")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1858_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1858")] as BrabevexMenu;
				// If Open blocks, the click handler blocks with it, and t stays undisposed until
				// Open returns.
				t.Open( this.Thread );
			}
		}
		public void mn1859_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1859")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1860_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1860")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
	
		/// <summary>
		/// mn1862, mn1864 and mn1866 step by two, so keys 1861, 1863 and 1865 have no handler at
		/// this point.
		/// </summary>
		public void mn1862_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1862")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1864_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1864")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1866_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1866")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1867_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1867")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		/// <summary>
		/// After mn1867 the numbering resumes at 1873, leaving five numbers, 1868 to 1872, without
		/// a handler.
		/// </summary>
		public void mn1873_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1873")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1874_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1874")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		/// <summary>
		/// mn1887 follows mn1874, a jump over twelve numbers, 1875 to 1886, none of which is opened
		/// by any handler here.
		/// </summary>
		public void mn1887_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1887")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1888_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1888")] as BrabevexMenu;
				// this.Thread is read from SGE itself; if it is null at click time, that null is
				// exactly what Open receives.
				t.Open( this.Thread );
			}
		}
		
		public void mn1889_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1889")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1891_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				// If this lookup throws, t has already been created, so the using block still
				// disposes it and Open is never reached.
				t.Menu = brabevexOptions[( "mn:1891")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1892_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1892")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1893_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1893")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1894_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1894")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1896_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1896")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1897_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1897")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1898_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1898")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1899_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1899")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1902_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1902")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1904_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1904")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1905_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1905")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1906_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1906")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1907_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1907")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1908_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				// The as cast accepts an entry whose type derives from BrabevexMenu and assigns it
				// unchanged; only an entry of an unrelated type becomes null.
				t.Menu = brabevexOptions[( "mn:1908")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1910_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1910")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1911_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1911")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1912_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1912")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1914_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1914" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1915_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1915" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1918_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1918" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1919_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1919" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1921_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1921" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
			
	
		/// <summary>
		/// The blank lines before this handler are layout only; method order within the class has
		/// no effect on which entry a click opens.
		/// </summary>
		public void mn1924_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1924")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1925_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1925")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1926_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1926")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1927_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1927" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1928_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1928")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1929_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1929")] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		/// <summary>
		/// The numbering jumps from 1929 to 1934 here, so keys 1930 to 1933, four in all, have no
		/// handler.
		/// </summary>
		public void mn1934_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1934" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1935_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1935" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1936_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1936" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1937_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1937" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1938_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1938" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1939_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1939" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		/// <summary>
		/// mn1943 follows mn1939, skipping 1940, 1941 and 1942.
		/// </summary>
		public void mn1943_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1943" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1944_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1944" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1947_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1947" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1948_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1948" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1951_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1951" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1952_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1952" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1955_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1955" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1956_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1956" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1957_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1957" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		/// <summary>
		/// The key "mn:196" is a distinct entry from "mn:1960". Lookup is by the whole string, so
		/// the shorter number is not a prefix match of the longer one.
		/// </summary>
		public void mn196_Click(object sender, EventArgs e)
		{
			// mn196_Click sits between mn1957 and mn1960, placed by the character order of its
			// name rather than numeric order; that position has no effect on the lookup below.
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:196" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1960_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1960" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1962_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1962" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1963_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1963" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1964_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1964" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1965_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1965" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1966_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1966" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1967_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1967" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1968_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1968" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1970_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1970" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1972_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1972" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		
		public void mn1973_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1973" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1974_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1974" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1975_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1975" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1976_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1976" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		public void mn1977_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1977" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		/// <summary>
		/// The key "mn:198" is its own entry and is unrelated to "mn:1980" and "mn:1981" below.
		/// </summary>
		public void mn198_Click(object sender, EventArgs e)
		{
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				// Like mn196_Click, this handler is placed between mn1977 and mn1980 by the
				// character order of its name; moving it elsewhere in the class changes nothing at
				// run time.
				t.Menu = brabevexOptions[( "mn:198" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		
		public void mn1980_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1980" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		public void mn1981_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1981" )] as BrabevexMenu;
				t.Open( this.Thread );
			}
		}
		
		
		/// <summary>
		/// mn1983_Click is the last handler here; "mn:1982" between it and mn1981 has no handler,
		/// so the run that began at 1839 ends at 1983 with gaps along the way.
		/// </summary>
		public void mn1983_Click(object sender,EventArgs e){
			using( BrabevexMenuThread t = new BrabevexMenuThread() )
			{
				t.Menu = brabevexOptions[( "mn:1983" )] as BrabevexMenu;
				// As in every handler, Open is the final statement, so the only step that follows
				// the opening of the menu is the disposal of t.
				t.Open( this.Thread );
			}
		}
		
	}
}
