/*
 * Holds process-wide settings and the loaded data sets. First access to Config picks a UI language
 * from the culture and reads file paths from config.xml. Global constructs one loader per data set
 * whose files exist, and each loader reads Config.SourceFile. Empty lists ids 0 to 1049 that
 * Verdata and Anim do not contain; its lists are computed once, on first access, and are not
 * recomputed by a later Reload.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace UOAnimLibrary
{
	/// <summary>
	/// Its three lists hold ids that have no animation, in the same ranges as the base Muls layout.
	/// </summary>
	public class Empty
	{
		private static System.Collections.ArrayList m_High;
		private static System.Collections.ArrayList m_Low;
		private static System.Collections.ArrayList m_Item;

		public static System.Collections.ArrayList High{ get{ return m_High; } }
		public static System.Collections.ArrayList Low{ get{ return m_Low; } }
		public static System.Collections.ArrayList Item{ get{ return m_Item; } }

		static Empty()
		{
			m_High = new System.Collections.ArrayList();
			m_Low = new System.Collections.ArrayList();
			m_Item = new System.Collections.ArrayList();

			for ( int i = 0; i < 200 ; ++i ) 
				m_High.Add( i );

			for ( int i = 200; i < 400 ; ++i ) 
				m_Low.Add( i );
			
			// Ids 400 to 1049 give 650 Item candidates.
			for ( int i = 400; i < 1050 ; ++i ) 
				m_Item.Add( i );
			#region UO files
			// Verdata is null when its file was missing, and then it contributes no removals.
			if( Global.Verdata != null )
			{
				// Iterating a copy leaves the source list untouched, and removing an id that is
				// not present changes nothing.
				foreach( int i in Global.Verdata.High.ToArray() )
					m_High.Remove( i );
				
				foreach( int i in Global.Verdata.Low.ToArray() )
					m_Low.Remove( i );
				
				foreach( int i in Global.Verdata.Item.ToArray() )
					m_Item.Remove( i );
			}
			// Only the main Anim set is subtracted; ids from Anim2, Anim3 and Anim4 stay listed
			// here.
			if( Global.Anim != null )
			{
				foreach( int i in Global.Anim.High.ToArray() )
					m_High.Remove( i );
				
				foreach( int i in Global.Anim.Low.ToArray() )
					m_Low.Remove( i );
				
				foreach( int i in Global.Anim.Item.ToArray() )
					m_Item.Remove( i );
			}
			#endregion
		}
	}

	/// <summary>
	/// Each field is null when its files are absent, so every caller must check for null before
	/// use.
	/// </summary>
	public class Global
	{
		#region UO files
		public static Muls Verdata;
		public static Muls Anim;
		public static Muls Anim2;
		public static Muls Anim3;
		public static Muls Anim4;
		#endregion

		/// <summary>
		/// The runtime runs this once, before the first member of Global is used, so the data sets
		/// load lazily.
		/// </summary>
		static Global()
		{
			Reload();
		}

		/// <summary>
		/// Replaces every loader, and each constructor reads its whole index again. Animation sets
		/// need both their mul and idx files, while Verdata needs only one file.
		/// </summary>
		public static void Reload()
		{
			#region UO files
			if ( File.Exists( Config.SourceFile.Verdata ) )
				Verdata = new Verdata();
			else
				Verdata = null;
			
			if ( File.Exists( Config.SourceFile.AnimMul ) && File.Exists( Config.SourceFile.AnimIdx ) )
				Anim = new Anim();
			else
				Anim = null;
			
			if ( File.Exists( Config.SourceFile.Anim2Mul ) && File.Exists( Config.SourceFile.Anim2Idx ) )
				Anim2 = new Anim2();
			else
				Anim2 = null;
					
			if ( File.Exists( Config.SourceFile.Anim3Mul ) && File.Exists( Config.SourceFile.Anim3Idx ) )
				Anim3 = new Anim3();
			else
				Anim3 = null;
			
			if ( File.Exists( Config.SourceFile.Anim4Mul ) && File.Exists( Config.SourceFile.Anim4Idx ) )
				Anim4 = new Anim4();
			else
				Anim4 = null;
			#endregion
		}
	}

	public class Config
	{
		public static SourceMul SourceFile;
		public static Language.Base Lang;

		static Config()
		{
			// Any other culture falls back to English; config.xml can still override this below.
			switch ( System.Globalization.CultureInfo.CurrentCulture.LCID )
			{
				case 0x10: // Italian
				case 0x410:
				case 0x810:
					Lang = new Language.Italian();
					break;
				default:
					Lang = new Language.English();
					break;
			}
			// Every path starts null, and File.Exists returns false for null, so without
			// config.xml Global leaves every loader null.
			SourceFile = new SourceMul();
			if ( File.Exists( "config.xml" ) ) 
				Load();
		}

		/// <summary>
		/// Counts recognized elements in i and returns true only at 10: nine paths plus a known
		/// language. A repeated element counts again, and an unknown language name is not counted.
		/// </summary>
		public static bool Load()
		{
			XmlTextReader xmlTextReader = new XmlTextReader( "config.xml" );
			// With no resolver, external entities and DTDs are not fetched.
			xmlTextReader.XmlResolver = null;
			int i = 0;
			try
			{
				while ( xmlTextReader.Read() )
				{
					if( xmlTextReader.NodeType == XmlNodeType.Element )
					{
						if ( xmlTextReader.LocalName.Equals( "Verdata.mul" ) )
						{ SourceFile.Verdata = xmlTextReader.ReadString();
						  i++; }
						if ( xmlTextReader.LocalName.Equals( "Anim.mul" ) )
						{ SourceFile.AnimMul = xmlTextReader.ReadString() ;
						i++;}
						if ( xmlTextReader.LocalName.Equals( "Anim.idx" ) )
						{ SourceFile.AnimIdx = xmlTextReader.ReadString(); i++; }
						if ( xmlTextReader.LocalName.Equals( "Anim2.mul" ) )
						{ SourceFile.Anim2Mul = xmlTextReader.ReadString(); i++; }
						if ( xmlTextReader.LocalName.Equals( "Anim2.idx" ) )
						{ SourceFile.Anim2Idx = xmlTextReader.ReadString(); i++; }
						if ( xmlTextReader.LocalName.Equals( "Anim3.mul" ) )
						{ SourceFile.Anim3Mul = xmlTextReader.ReadString(); i++; }
						if ( xmlTextReader.LocalName.Equals( "Anim3.idx" ) )
						{ SourceFile.Anim3Idx = xmlTextReader.ReadString(); i++; }
						if ( xmlTextReader.LocalName.Equals( "Anim4.mul" ) )
						{ SourceFile.Anim4Mul = xmlTextReader.ReadString(); i++; }
						if ( xmlTextReader.LocalName.Equals( "Anim4.idx" ) )
						{ SourceFile.Anim4Idx = xmlTextReader.ReadString(); i++; }
						if ( xmlTextReader.LocalName.Equals( "Language" ) )
						{ 
							string temp = xmlTextReader.ReadString();
							if ( temp == "Italian" )
							{ Lang = new Language.Italian() ; i++; }
							else if ( temp == "English" )
							{ Lang = new Language.English() ; i++; }
							else if ( temp == "Czech" )
							{ Lang = new Language.Czech() ; i++; }
						}
					}
				}
			}
			finally
			{
				// Closed on a malformed file too, so the handle on config.xml is not left open.
				xmlTextReader.Close();
			}
			if (i == 10)
				return true;
			else 
			{
				// Exactly 8 recognized entries makes the code derive the Anim4 paths from the Anim
				// paths and rewrite the file, yet it still returns false for this call.
				if (i == 8)
				{
					// Only the file name after the last separator is changed, so "C:\\Anim\\Anim.mul"
					// becomes "C:\\Anim\\Anim4.mul".
					int n = SourceFile.AnimMul.LastIndexOfAny( new char[] { '\\', '/' } ) + 1;
					// Replace is case-sensitive and hits every occurrence in the file name, so
					// "anim.mul" stays unchanged.
					SourceFile.Anim4Mul = SourceFile.AnimMul.Substring( 0, n ) + SourceFile.AnimMul.Substring( n ).Replace( "Anim", "Anim4" );
					n = SourceFile.AnimIdx.LastIndexOfAny( new char[] { '\\', '/' } ) + 1;
					SourceFile.Anim4Idx = SourceFile.AnimIdx.Substring( 0, n ) + SourceFile.AnimIdx.Substring( n ).Replace( "Anim", "Anim4" );
					Save();
				}
				return false;
			}
		}

		/// <summary>
		/// Overwrites config.xml, using the element names that Load matches.
		/// </summary>
		public static void Save()
		{
			XmlTextWriter xmlTW = new XmlTextWriter("config.xml",System.Text.Encoding.UTF8);
			xmlTW.Formatting = System.Xml.Formatting.Indented;
			xmlTW.WriteStartDocument();
			xmlTW.WriteStartElement("","Settings","");
			xmlTW.WriteStartElement("","Muls","");
			xmlTW.WriteStartElement("","Verdata.mul","");
			xmlTW.WriteString( SourceFile.Verdata );
			xmlTW.WriteEndElement();
			xmlTW.WriteStartElement("","Anim.mul","");
			xmlTW.WriteString( SourceFile.AnimMul );
			xmlTW.WriteEndElement();
			xmlTW.WriteStartElement("","Anim.idx","");
			xmlTW.WriteString( SourceFile.AnimIdx );
			xmlTW.WriteEndElement();
			xmlTW.WriteStartElement("","Anim2.mul","");
			xmlTW.WriteString( SourceFile.Anim2Mul );
			xmlTW.WriteEndElement();
			xmlTW.WriteStartElement("","Anim2.idx","");
			xmlTW.WriteString( SourceFile.Anim2Idx );
			xmlTW.WriteEndElement();
			xmlTW.WriteStartElement("","Anim3.mul","");
			xmlTW.WriteString( SourceFile.Anim3Mul );
			xmlTW.WriteEndElement();
			xmlTW.WriteStartElement("","Anim3.idx","");
			xmlTW.WriteString( SourceFile.Anim3Idx );
			xmlTW.WriteEndElement();
			xmlTW.WriteStartElement("","Anim4.mul","");
			xmlTW.WriteString( SourceFile.Anim4Mul );
			xmlTW.WriteEndElement();
			xmlTW.WriteStartElement("","Anim4.idx","");
			xmlTW.WriteString( SourceFile.Anim4Idx );
			xmlTW.WriteEndElement();
			// Closing Muls first makes Language a sibling of Muls under Settings. Load matches by
			// name at any depth.
			xmlTW.WriteEndElement();
			xmlTW.WriteStartElement( "", "Language", "" );
			// Any other language type leaves the element empty, and Load then does not count it.
			if ( Lang is Language.Italian )
				xmlTW.WriteString( "Italian" );
			else if ( Lang is Language.English )
				xmlTW.WriteString( "English" );
			else if ( Lang is Language.Czech )
				xmlTW.WriteString( "Czech" );
			xmlTW.WriteEndElement();
			xmlTW.WriteEndElement();
			xmlTW.Flush();
			xmlTW.Close();
		}
	}

	public class SourceMul
	{
		public string Verdata;
		public string AnimMul;
		public string AnimIdx;
		public string Anim2Mul;
		public string Anim2Idx;
		public string Anim3Mul;
		public string Anim3Idx;
		public string Anim4Mul;
		public string Anim4Idx;

		public SourceMul()
		{	}

		/// <summary>
		/// Builds all nine paths from one folder.
		/// </summary>
		public SourceMul( string Folder )
		{
			this.Verdata = GetFile( Folder, "Verdata.mul" );
			AnimMul = GetFile( Folder, "Anim.mul" );
			AnimIdx = GetFile( Folder, "Anim.idx" );
			Anim2Mul = GetFile( Folder, "Anim2.mul" );
			Anim2Idx = GetFile( Folder, "Anim2.idx" );
			Anim3Mul = GetFile( Folder, "Anim3.mul" );
			Anim3Idx = GetFile( Folder, "Anim3.idx" );
			Anim4Mul = GetFile( Folder, "Anim4.mul" );
			Anim4Idx = GetFile( Folder, "Anim4.idx" );
		}

		/// <summary>
		/// Joins with a backslash unless the folder already ends with one; for example, "C:\\UO"
		/// gives "C:\\UO\\Anim.mul". A null or empty folder yields the bare name, which resolves
		/// against the current directory.
		/// </summary>
		private string GetFile( string folder, string file )
		{
			if ( folder == null || folder == "" )
				return file;
			else if ( folder.EndsWith( "\\" ) )
				return folder + file;
			else
				return folder + "\\" + file;
		}
	}
}
