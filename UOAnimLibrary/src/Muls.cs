/*
 * Provides the shared loader base and the frame decoder. Subclass constructors set the file paths,
 * fill Blocks and the id lists through BuildArray, then call BuildTreeView. Anim2Block and
 * BuildArray are mirror mappings between animation ids and block numbers. GetFrame and FrameCount
 * reopen the mul file on each call and read a block at its Lookup offset.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace UOAnimLibrary
{
	public abstract class Muls
	{
		protected string m_Idx;
		protected string m_Mul;
		protected Entry4D[] m_Blocks;
		protected ArrayList m_High;
		protected ArrayList m_Low;
		protected ArrayList m_Item;
		protected TreeView m_TreeView;

		public string Idx{ get{ return m_Idx; } }
		public string Mul{ get{ return m_Mul; } }
		public Entry4D[] Blocks{ get{ return m_Blocks; } }
		public ArrayList High{ get{ return m_High; } }
		public ArrayList Low{ get{ return m_Low; } }
		public ArrayList Item{ get{ return m_Item; } }
		public TreeView TreeView{ get{ return m_TreeView; } }

		/// <summary>
		/// A block starts with a 256-entry palette of 16-bit colors (512 bytes), followed by a
		/// frame count and frame offsets relative to the end of the palette. Each frame holds its
		/// center, width, height, then run records.
		/// </summary>
		public Bitmap GetFrame( int block, int Frame )
		{
			using (BinaryReader reader = new BinaryReader( new FileStream(Mul, FileMode.Open, FileAccess.Read) ) )
			{
				Entry4D entry = Blocks[block];
				reader.BaseStream.Seek( entry.Lookup, SeekOrigin.Begin );

				short[] colors = new short[256];
				int i;
				for ( i=0; i<colors.Length; i++ )
					colors[i] = reader.ReadInt16();

				// This equals Lookup + 512, the base that the frame offsets are added to.
				int shift = (int)reader.BaseStream.Position;

				int frameCount = reader.ReadInt32();
				int[] frameLookup = new int[frameCount];
				for( i=0; i<frameLookup.Length; i++ )
					frameLookup[i] = reader.ReadInt32();
				
				// An out-of-range frame yields a 1x1 bitmap instead of an exception.
				if ( Frame >= frameCount )
					return new Bitmap(1,1);

				reader.BaseStream.Seek( shift + frameLookup[Frame], SeekOrigin.Begin );
				
				short xCenter = reader.ReadInt16();
				short yCenter = reader.ReadInt16();
				short wide = reader.ReadInt16();
				short high = reader.ReadInt16();
			
				Bitmap bitmap;
				try
				{
					// A zero or negative width or height makes the Bitmap constructor throw, and
					// the catch turns that into a 1x1 bitmap.
					bitmap = new Bitmap( wide, high, PixelFormat.Format32bppArgb );
				}
				catch
				{
					return new Bitmap(1,1);
				}
				
				short color = 255;
				int posy = 0;
				while ( true )
				{
					short header = reader.ReadInt16();
					short offsetx = reader.ReadInt16();
				
					if ( header == 0x7FFF || offsetx == 0x7FFF ) // Trova il fine linea
						break;
				
					// The low 12 bits give the run length in pixels, and the top 4 bits act as a
					// row marker. The sign bit of offsetx is kept while the rest shifts right by
					// 6, so a raw 0x0140 gives X = xCenter + 5.
					short wide2 = (short)(header & 0xFFF);
					short olcolor = (short)( (header >> 12) & 0xF );
					short offsety = (short)( offsetx & 0x3F );
					ushort flipped = (ushort)(offsetx & 0x8000);
					offsetx = (short)(flipped | ((offsetx >> 6)) );
				
					int X = xCenter + offsetx;
				
					// Color starts at 255 so the first run does not advance the row; each later
					// change of the 4-bit marker moves down one row.
					if ( color != 255 && olcolor != color )
						posy++;
				
					color = olcolor;
					if ( posy >= 0 )
					{
						// Runs past the bitmap height end decoding.
						if ( posy >= high )
							break;

						for ( int x=0; x < wide2; x++ )
						{
							// Each byte indexes the block palette, and the 15-bit result is
							// expanded to RGB.
							short col = colors[reader.ReadByte()];
							bitmap.SetPixel( X+x, posy, Utility.Uo2Color(col) );
						}
					}
					else
						reader.BaseStream.Seek( wide2, SeekOrigin.Current );
				}
				return bitmap;
			}
		}

		/// <summary>
		/// Opens the mul file once for the count and once more for each frame.
		/// </summary>
		public Bitmap[] GetFrames( int Block )
		{
			int n = FrameCount( Block );
			Bitmap[] bitmaps = new Bitmap[n];
			for ( int i=0; i < n; i++ )
				bitmaps[i] = GetFrame( Block, i );
			return bitmaps;
		}

		public int FrameCount( int Block )
		{
			using ( BinaryReader reader = new BinaryReader( new FileStream( Mul, FileMode.Open, FileAccess.Read ) ) )
			{
				// The count sits right after the 512-byte palette, the same place GetFrame reads
				// it.
				reader.BaseStream.Seek( Blocks[Block].Lookup + 512, SeekOrigin.Begin );
				return reader.ReadInt32();
			}
		}

		/// <summary>
		/// Ids get 110, 65 or 175 consecutive blocks by range; for example, id 450 maps to 35000 +
		/// 175 * 50 = 43750.
		/// </summary>
		public virtual int Anim2Block( int Anim )
		{
			if ( Anim < 200 )
				return Anim * 110;
			else if ( Anim < 400 )
				return 22000 + 65 * (Anim - 200);
			else
				return 35000 + 175 * (Anim - 400);
		}

		/// <summary>
		/// Records an id only from the first block of its run, and only when that block has data.
		/// Block 43750 gives j = 0 and i = 450, so id 450 is added to Item.
		/// </summary>
		protected virtual void BuildArray( Entry4D Block, bool Add )
		{
			int j;
			int i;
			if ( Block.Index < 22000 )
			{
				j = Block.Index % 110;
				i = Block.Index / 110;
			}
			else if ( Block.Index < 35000 )
			{
				j = (Block.Index - 22000) % 65;
				i = (Block.Index - 22000) / 65 + 200;
			}
			else
			{
				j = (Block.Index - 35000) % 175;
				i = (Block.Index - 35000) / 175 + 400;
			}
			if ( Block.Lookup < 0 || Block.Lenght < 1 )
				return;
			if( j == 0 )
			{
				if ( i < 200 )
				{ if ( Add ) m_High.Add( i ); }
				else if ( i < 400 )
				{ if ( Add ) m_Low.Add( i ); }
				else
					if ( Add ) m_Item.Add( i );
			}
		}
		
		/// <summary>
		/// Adds one top-level node per non-null list, labelled with its child count, such as "High
		/// (120)". The virtual Anim2Block gives each subclass its own start blocks.
		/// </summary>
		protected void BuildTreeView()
		{
			TreeNode t;
			if( High != null )
			{
				t = new TreeNode("High");
				foreach( int i in High )
					BuildTree( t, i, Anim2Block( i ), 110 );
				t.Text = string.Format( "{0} ({1})", t.Text, t.Nodes.Count );
				m_TreeView.Nodes.Add( t );
			}
			if( Low != null )
			{
				t = new TreeNode("Low");
				foreach( int i in Low )
					BuildTree( t, i, Anim2Block( i ), 65 );
				t.Text = string.Format( "{0} ({1})", t.Text, t.Nodes.Count );
				m_TreeView.Nodes.Add( t );
			}
			if( Item != null )
			{
				t = new TreeNode("Item");
				foreach( int i in Item )
					BuildTree( t, i, Anim2Block( i ), 175 );
				t.Text = string.Format( "{0} ({1})", t.Text, t.Nodes.Count );
				m_TreeView.Nodes.Add( t );
			}
			m_TreeView.Dock = DockStyle.Fill;
		}

		private void BuildTree( TreeNode Tree, int Anim, int startBlock, int Count )
		{
			TreeNode treeBranch = new TreeNode( Anim.ToString() );
			for ( int i = startBlock; i < startBlock + Count; i++ )
			{
				Entry4D entry = Blocks[i];
				// The Index check skips slots that were never filled, whose Index stays 0; empty
				// or negative records are left out as well.
				if ( entry.Index == i && entry.Lookup > -1 && entry.Lenght > 0)
					treeBranch.Nodes.Add( i.ToString() );
			}
			Tree.Nodes.Add(treeBranch);
		}

		/// <summary>
		/// Returns the path only when both files exist, otherwise null.
		/// </summary>
		protected string GetFile( string file, string check )
		{
			if ( File.Exists(file) && File.Exists(check))
				return file;
			else
				return null;
		}

		protected string GetFile( string file )
		{
			if ( File.Exists(file))
				return file;
			else
				return null;
		}
	}
}
