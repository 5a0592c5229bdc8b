/*
 * Loads the third animation set, with 110 blocks per id below 630 and 175 per id from there on.
 * The overridden BuildArray sorts ids into High and Item, and the tree is built from those two
 * groups.
 */
using System.IO;
using System.Windows.Forms;
using System.Collections;

namespace UOAnimLibrary
{
	public class Anim3 : Muls
	{
		public Anim3()
		{
			m_Idx = GetFile( Config.SourceFile.Anim3Idx, Config.SourceFile.Anim3Mul );
			m_Mul = GetFile( Config.SourceFile.Anim3Mul, Config.SourceFile.Anim3Idx );
			m_High = new ArrayList();
			// A null Low list makes BuildTreeView skip the Low group.
			m_Low = null;
			m_Item = new ArrayList();

			using( BinaryReader reader = new BinaryReader( new FileStream( Idx, FileMode.Open, FileAccess.Read ) ) )
			{
				m_Blocks = new Entry4D[ reader.BaseStream.Length / 12 ];
				for ( int i=0; i < Blocks.Length; ++i )
				{
					m_Blocks[i].Index = i;
					m_Blocks[i].Lookup = reader.ReadInt32();
					m_Blocks[i].Lenght = reader.ReadInt32();
					m_Blocks[i].Extra = reader.ReadInt32();
					BuildArray( Blocks[i], true);
				}
			}
			m_TreeView = new TreeView();
			BuildTreeView();
		}

		/// <summary>
		/// For example, id 640 maps to 69300 + 175 * 10 = 71050.
		/// </summary>
		public override int Anim2Block( int Anim )
		{
			if( Anim < 630 )
				return Anim * 110;
			else
				return 69300 + 175 * (Anim - 630);
		}

		protected override void BuildArray( Entry4D Block, bool Add )
		{
			int j;
			int i;
			// This is the inverse of Anim2Block: block 71050 gives j = 0 and i = 640, so id 640
			// lands in Item, which the tree walks in groups of 175 blocks.
			if ( Block.Index < 69300 )
			{
				j = Block.Index % 110;
				i = Block.Index / 110;
			}
			else
			{
				j = (Block.Index - 69300) % 175;
				i = (Block.Index - 69300) / 175 + 630;
			}
			if ( Block.Lookup < 0 || Block.Lenght < 1 )
				return;
			if( j == 0 )
			{
				if ( i < 630 )
				{ if ( Add ) m_High.Add( i ); }
				else
					if ( Add ) m_Item.Add( i );
			}
		}
	}
}
