/*
 * Loads the main animation index and builds its browsing data. The constructor reads the idx file
 * as consecutive 12-byte records into Blocks. It classifies each record with the base BuildArray
 * into the High, Low and Item lists, then builds the tree view from those lists.
 */
using System.IO;
using System.Collections;
using System.Windows.Forms;

namespace UOAnimLibrary
{
	public class Anim : Muls
	{
		public Anim()
		{
			m_Idx = GetFile( Config.SourceFile.AnimIdx, Config.SourceFile.AnimMul );
			m_Mul = GetFile( Config.SourceFile.AnimMul, Config.SourceFile.AnimIdx );
			m_High = new ArrayList();
			m_Low = new ArrayList();
			m_Item = new ArrayList();

			using( BinaryReader reader = new BinaryReader( new FileStream( Idx, FileMode.Open, FileAccess.Read ) ) )
			{
				// One record is 12 bytes, so a trailing partial record is dropped by the integer
				// division.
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
	}
}
