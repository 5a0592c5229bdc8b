/*
 * Loads the fourth animation set exactly like the main one, reading 12-byte idx records. It uses
 * the base three-range layout to fill High, Low and Item, then builds the tree view.
 */
using System.IO;
using System.Windows.Forms;
using System.Collections;

namespace UOAnimLibrary
{
	public class Anim4 : Muls
	{
		public Anim4()
		{
			m_Idx = GetFile( Config.SourceFile.Anim4Idx, Config.SourceFile.Anim4Mul );
			m_Mul = GetFile( Config.SourceFile.Anim4Mul, Config.SourceFile.Anim4Idx );
			m_High = new ArrayList();
			m_Low = new ArrayList();
			m_Item = new ArrayList();

			using( BinaryReader reader = new BinaryReader( new FileStream( Idx, FileMode.Open, FileAccess.Read ) ) )
			{
				// Integer division ignores any incomplete trailing record.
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
