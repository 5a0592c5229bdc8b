/*
 * Builds small archives with Archive in the test's own folder, points Config at that folder and
 * calls Global.Reload. It then checks the ID tree of each archive, frame decoding, and the Empty
 * lists. Every test must reload after writing files, because Global keeps what it last read.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UOAnimLibrary;
using Xunit;

namespace Tests
{
	public class ArchiveTests : InTempFolder
	{
		/// <summary>
		/// Palette index 1 is 0x7C00, which decodes as pure red. The block holds one 1x1 frame
		/// whose single pixel uses index 1.
		/// </summary>
		private static readonly byte[] OneFrame = Archive.Block( new short[] { 0x7C00 },
			Archive.Frame( 0, 1, 1, (0, 0, new byte[] { 1 }) ) );

		/// <summary>
		/// Writes the idx and mul pair under the given archive name, then reloads from the folder.
		/// </summary>
		private void Load( Dictionary<int, byte[]> anim, int count, string name = "Anim" )
		{
			Archive.Write( Folder + "/" + name + ".idx", Folder + "/" + name + ".mul", count, anim );
			Config.SourceFile = new SourceMul( Folder );
			Global.Reload();
		}

		/// <summary>
		/// Flattens the tree to "band (n): id[block,…] …" strings.
		/// </summary>
		private static string[] Tree( Muls muls )
		{
			return muls.TreeView.Nodes.Cast<TreeNode>().Select( band => band.Text + ": " + string.Join( " ",
				band.Nodes.Cast<TreeNode>().Select( id => id.Text + "[" +
					string.Join( ",", id.Nodes.Cast<TreeNode>().Select( block => block.Text ) ) + "]" ) ) ).ToArray();
		}

		[Fact]
		public void AnimListsIdsByRangeAndTreeShowsBlocksWithData()
		{
			// Blocks 3 and 110 have zero-length data and do not appear in the tree, so ID 1 is
			// absent. Block 22000 falls in the Low band as ID 200, and block 35000 in the Item
			// band as ID 400.
			Load( new Dictionary<int, byte[]> {
				{ 0, OneFrame }, { 2, OneFrame }, { 3, new byte[0] }, { 109, OneFrame },
				{ 110, new byte[0] }, { 22000, OneFrame }, { 35000, OneFrame } }, 35175 );

			Assert.NotNull( Global.Anim );
			Assert.Equal( new[] { "High (1): 0[0,2,109]", "Low (1): 200[22000]", "Item (1): 400[35000]" }, Tree( Global.Anim ) );
			Assert.Null( Global.Anim2 );

			// An Anim2 pair without its idx, and an Anim pair without its mul, both load as null.
			Archive.Write( Folder + "/Anim2.idx", Folder + "/Anim2.mul", 0, new Dictionary<int, byte[]>() );
			System.IO.File.Delete( Folder + "/Anim.mul" );
			System.IO.File.Delete( Folder + "/Anim2.idx" );
			Global.Reload();
			Assert.Null( Global.Anim );
			Assert.Null( Global.Anim2 );
		}

		[Fact]
		public void Anim2AndAnim3HaveTheirOwnBands()
		{
			// In Anim2 the Low band begins at block 35000 as ID 400, which also holds block 35064.
			// The High band is listed with no IDs.
			Load( new Dictionary<int, byte[]> { { 35000, OneFrame }, { 35064, OneFrame } }, 35065, "Anim2" );
			Assert.Equal( new[] { "High (0): ", "Low (1): 400[35000,35064]" }, Tree( Global.Anim2 ) );

			// Anim3 has no Low band. Block 33000 is High ID 300, and blocks 69300 and 69474 both
			// belong to Item ID 630.
			Load( new Dictionary<int, byte[]> { { 33000, OneFrame }, { 69300, OneFrame }, { 69474, OneFrame } }, 69475, "Anim3" );
			Assert.Equal( new[] { "High (1): 300[33000]", "Item (1): 630[69300,69474]" }, Tree( Global.Anim3 ) );
		}

		[Fact]
		public void VerdataTakesOnlyFileSixAndDecodesFromPatch()
		{
			// The file-5 entry is ignored. Block 110 from file 6 becomes High ID 1.
			Archive.WriteVerdata( Folder + "/Verdata.mul", (5, 220, OneFrame), (6, 110, OneFrame) );
			Config.SourceFile = new SourceMul( Folder );
			Global.Reload();

			Assert.Equal( new[] { "High (1): 1[110]", "Low (0): ", "Item (0): " }, Tree( Global.Verdata ) );
			Assert.Equal( Color.FromArgb( 255, 0, 0 ), Global.Verdata.GetFrame( 110, 0 ).GetPixel( 0, 0 ) );
		}

		[Fact]
		public void FramesDecodeRunsWithPaletteColours()
		{
			// 0x4210 holds 16 in each five-bit channel, and 16·255/31 truncates to 131.
			short red = 0x7C00, grey = 0x4210;
			// Runs are placed at xCenter plus their x offset. Frame 0 (xCenter 1) gets red at
			// (1,0), grey at (2,0) and grey at (0,1). Frame 1 (xCenter 0) gets red at (2,0).
			Load( new Dictionary<int, byte[]> { { 0, Archive.Block( new short[] { red, grey },
				Archive.Frame( 1, 4, 2, (0, 0, new byte[] { 1, 2 }), (1, -1, new byte[] { 2 }) ),
				Archive.Frame( 0, 3, 1, (0, 2, new byte[] { 1 }) ) ) } }, 110 );

			Assert.Equal( 2, Global.Anim.FrameCount( 0 ) );
			Bitmap[] frames = Global.Anim.GetFrames( 0 );
			Assert.Equal( 2, frames.Length );
			Assert.Equal( new Size( 4, 2 ), frames[0].Size );
			Assert.Equal( Color.FromArgb( 255, 0, 0 ), frames[0].GetPixel( 1, 0 ) );
			Assert.Equal( Color.FromArgb( 131, 131, 131 ), frames[0].GetPixel( 2, 0 ) );
			Assert.Equal( Color.FromArgb( 131, 131, 131 ), frames[0].GetPixel( 0, 1 ) );
			// Pixels that no run covers stay transparent.
			Assert.Equal( 0, frames[0].GetPixel( 0, 0 ).A );
			Assert.Equal( 0, frames[0].GetPixel( 1, 1 ).A );
			Assert.Equal( Color.FromArgb( 255, 0, 0 ), frames[1].GetPixel( 2, 0 ) );
			// Frame index 2 is past the two frames, yet GetFrame still returns a 1x1 bitmap.
			Assert.Equal( new Size( 1, 1 ), Global.Anim.GetFrame( 0, 2 ).Size );
		}

		[Fact]
		public void EmptyListsIdsNeitherVerdataNorAnimProvides()
		{
			// Patch block 220 is High ID 2. Anim block 550 is High ID 5, and block 22065 is Low ID
			// 201.
			Archive.WriteVerdata( Folder + "/Verdata.mul", (6, 220, OneFrame) );
			Load( new Dictionary<int, byte[]> { { 550, OneFrame }, { 22065, OneFrame } }, 22130 );

			Assert.Equal( Enumerable.Range( 0, 200 ).Except( new[] { 2, 5 } ), Empty.High.Cast<int>() );
			Assert.Equal( Enumerable.Range( 200, 200 ).Except( new[] { 201 } ), Empty.Low.Cast<int>() );
			// Item IDs 400–1049 are all reported empty even though the index ends before that
			// band.
			Assert.Equal( Enumerable.Range( 400, 650 ), Empty.Item.Cast<int>() );
		}
	}
}
