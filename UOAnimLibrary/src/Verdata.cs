/*
 * Loads the patch file, which starts with a record count followed by 20-byte records. Only records
 * whose File is 6 are copied into a fixed block array at their own Index, then classified and
 * shown like the other sets. Idx and Mul name the same file, so frames are read from the patch
 * file itself.
 */
using System.IO;
using System.Collections;
using System.Windows.Forms;

namespace UOAnimLibrary
{
	public class Verdata : Muls
	{
		private struct Entry5D
		{
			public int File;
			public int Index;
			public int Lookup;
			public int Lenght;
			public int Extra;
		}

		public Verdata()
		{
			m_Idx = GetFile( Config.SourceFile.Verdata );
			m_Mul = GetFile( Config.SourceFile.Verdata );
			m_High = new ArrayList();
			m_Low = new ArrayList();
			m_Item = new ArrayList();

			using( BinaryReader reader = new BinaryReader( new FileStream( Idx, FileMode.Open, FileAccess.Read ) ) )
			{
				Entry5D[] directory = new Entry5D[ reader.ReadInt32() ];
				
				for ( int i=0; i<directory.Length; i++ )
				{
					directory[i].File = reader.ReadInt32();
					directory[i].Index = reader.ReadInt32();
					directory[i].Lookup = reader.ReadInt32();
					directory[i].Lenght = reader.ReadInt32();
					directory[i].Extra = reader.ReadInt32();
				}

				// Slots not patched stay zeroed, so their Lenght of 0 keeps them out of the tree.
				m_Blocks = new Entry4D[148810];
				foreach( Entry5D entry in directory )
					if ( entry.File == 6 )
					{
						m_Blocks[entry.Index].Index = entry.Index;
						m_Blocks[entry.Index].Lookup = entry.Lookup;
						m_Blocks[entry.Index].Lenght = entry.Lenght;
						m_Blocks[entry.Index].Extra = entry.Extra;
						BuildArray( Blocks[entry.Index], true);
					}
			}
			m_TreeView = new TreeView();
			BuildTreeView();
		}
	}
}
