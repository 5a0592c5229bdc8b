/*
 * Command-line program that resolves a client folder, points Config at it, saves that choice and
 * rebuilds the Global archives before reading them. It then prints the band, ID and block tree of
 * each archive that loaded. If an animation ID is given, it exports that animation's frames from
 * Anim as PNG files. Last, it prints how many IDs are empty in each band.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using UOAnimLibrary;

namespace Example
{
	/// <summary>
	/// Reads the archives of one folder through UOAnimLibrary: prints their trees, one animation's
	/// first block with its frames saved as PNG files, and the counts of empty IDs.
	/// </summary>
	public class Program
	{
		static int Main( string[] args )
		{
			// Exit code 2 means bad usage and 1 means an unknown folder or version.
			if ( args.Length == 0 )
			{
				Console.WriteLine( "usage: Example.exe FOLDER|VERSION [ANIMATION]" );
				return 2;
			}
			// An existing directory wins. Any other text is looked up as an installed version,
			// which yields null when the version or its path is not registered.
			string folder = Directory.Exists( args[0] ) ? args[0] : Utility.GetUOFolder( args[0] );
			if ( folder == null )
			{
				Console.WriteLine( "{0} is no folder and no installed version", args[0] );
				return 1;
			}
			// The source must be set before Reload, which builds Global's archives from it.
			Config.SourceFile = new SourceMul( folder );
			Config.Save();
			Global.Reload();

			// Print skips archives that are null, as happens when a file of their pair is missing.
			Print( "Verdata", Global.Verdata );
			Print( "Anim", Global.Anim );
			Print( "Anim2", Global.Anim2 );
			Print( "Anim3", Global.Anim3 );
			Print( "Anim4", Global.Anim4 );

			if ( args.Length > 1 )
			{
				// Throws on input that is not a number.
				int anim = int.Parse( args[1] );
				Muls muls = Global.Anim;
				if ( muls == null || !( muls.High.Contains( anim ) || muls.Low.Contains( anim ) || muls.Item.Contains( anim ) ) )
					Console.WriteLine( "Anim does not hold the first block of animation {0}", anim );
				else
				{
					// Converts the ID to a block number. In the Anim tree, ID 200 lists block
					// 22000.
					int block = muls.Anim2Block( anim );
					Console.WriteLine( "{0} {1}, {2} {3}", Config.Lang.MainForm.statusBarPanel1, anim,
						Config.Lang.MainForm.statusBarPanel3, block );
					Console.WriteLine( "FrameCount {0}", muls.FrameCount( block ) );
					// Each frame is written to the working directory as "ID_index.png".
					Bitmap[] frames = muls.GetFrames( block );
					for ( int i = 0; i < frames.Length; i++ )
						frames[i].Save( string.Format( "{0}_{1}.png", anim, i ), ImageFormat.Png );
				}
			}
			Console.WriteLine( "Empty: High {0}, Low {1}, Item {2}", Empty.High.Count, Empty.Low.Count, Empty.Item.Count );
			return 0;
		}

		/// <summary>
		/// Walks the tree three levels deep and prints each ID's blocks on one line.
		/// </summary>
		private static void Print( string name, Muls muls )
		{
			if ( muls == null )
				return;
			Console.WriteLine( name );
			foreach ( TreeNode band in muls.TreeView.Nodes )
			{
				Console.WriteLine( "  " + band.Text );
				foreach ( TreeNode id in band.Nodes )
				{
					string blocks = "";
					foreach ( TreeNode block in id.Nodes )
						blocks += " " + block.Text;
					Console.WriteLine( "    {0}:{1}", id.Text, blocks );
				}
			}
		}
	}
}
