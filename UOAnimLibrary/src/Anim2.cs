/*
 * Loads the second animation set, which uses a two-range block layout: 110 blocks per id below
 * 200, then 65 per id. Records go through the overridden BuildArray, and the tree is built from
 * High and Low only.
 */
using System.IO;
using System.Collections;
using System.Windows.Forms;

namespace UOAnimLibrary
{
	public class Anim2 : Muls
	{
		public Anim2()
		{
			m_Idx = GetFile( Config.SourceFile.Anim2Idx, Config.SourceFile.Anim2Mul );
			m_Mul = GetFile( Config.SourceFile.Anim2Mul, Config.SourceFile.Anim2Idx );
			m_High = new ArrayList();
			m_Low = new ArrayList();
			// A null Item list makes BuildTreeView skip the Item group entirely.
			m_Item = null;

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
		/// For example, id 250 maps to 22000 + 65 * 50 = 25250, the first of its 65 blocks.
		/// </summary>
		public override int Anim2Block( int Anim )
		{
			if( Anim < 200 )
				return Anim * 110;
			else
				return 22000 + 65 * (Anim - 200);
		}

		protected override void BuildArray( Entry4D Block, bool Add )
		{
			int j;
			int i;
			// This is the inverse of Anim2Block: block 25250 gives j = 0 and i = 250, so id 250
			// goes to Low; no Item range exists here.
			if ( Block.Index < 22000 )
			{
				j = Block.Index % 110;
				i = Block.Index / 110;
			}
			else
			{
				j = (Block.Index - 22000) % 65;
				i = (Block.Index - 22000) / 65 + 200;
			}
			if ( Block.Lookup < 0 || Block.Lenght < 1 )
				return;
			if( j == 0 )
			{
				if ( i < 200 )
				{ if ( Add ) m_High.Add( i ); }
				else
					if ( Add ) m_Low.Add( i ); 
			}
		}
	}
}
