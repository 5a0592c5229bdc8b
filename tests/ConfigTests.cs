/*
 * Writes config.xml by hand in the working directory, calls Config.Load and checks the paths,
 * language and return value it produces. It also covers the Save/Load round trip, an older file
 * that lacks the Anim4 pair, how SourceMul joins names to a folder, and how Utility.GetUOFolder
 * reads the registry.
 */
using System.IO;
using Microsoft.Win32;
using UOAnimLibrary;
using UOAnimTool;
using Xunit;

namespace Tests
{
	public class ConfigTests : InTempFolder
	{
		/// <summary>
		/// Same order as Paths, so entries can be compared by position.
		/// </summary>
		private static readonly string[] Names = { "Verdata.mul", "Anim.mul", "Anim.idx", "Anim2.mul", "Anim2.idx",
			"Anim3.mul", "Anim3.idx", "Anim4.mul", "Anim4.idx" };

		private static string[] Paths( SourceMul s )
		{
			return new string[] { s.Verdata, s.AnimMul, s.AnimIdx, s.Anim2Mul, s.Anim2Idx,
				s.Anim3Mul, s.Anim3Idx, s.Anim4Mul, s.Anim4Idx };
		}

		/// <summary>
		/// Writes the first `entries` names, each as an element holding "C:\Anim\" plus the name.
		/// </summary>
		private static void WriteConfig( string language, int entries )
		{
			string muls = "";
			for ( int i = 0; i < entries; i++ )
				muls += string.Format( "<{0}>C:\\Anim\\{0}</{0}>", Names[i] );
			File.WriteAllText( "config.xml", string.Format(
				"<?xml version=\"1.0\" encoding=\"utf-8\"?><Settings><Muls>{0}</Muls><Language>{1}</Language></Settings>",
				muls, language ) );
		}

		[Fact]
		public void LicenseTitleFollowsConfiguredLanguage()
		{
			// The License form takes its title from the language Load selected.
			WriteConfig( "Czech", 9 );
			Config.Load();
			using ( License license = new License() )
				Assert.Equal( "Licence", license.Text );

			WriteConfig( "Italian", 9 );
			Config.Load();
			using ( License license = new License() )
				Assert.Equal( "Licenza", license.Text );
		}

		[Fact]
		public void FullConfigLoadsAndSavesBack()
		{
			WriteConfig( "Czech", 9 );
			Config.SourceFile = new SourceMul();
			Assert.True( Config.Load() );
			for ( int i = 0; i < Names.Length; i++ )
				Assert.Equal( "C:\\Anim\\" + Names[i], Paths( Config.SourceFile )[i] );
			Assert.IsType<Language.Czech>( Config.Lang );

			// Saves new values, then resets them, so the later asserts can only pass if Load reads
			// them back from the file.
			Config.SourceFile = new SourceMul( "D:\\Games" );
			Config.Lang = new Language.Italian();
			Config.Save();
			Config.SourceFile = new SourceMul();
			Config.Lang = new Language.English();
			Assert.True( Config.Load() );
			Assert.Equal( Paths( new SourceMul( "D:\\Games" ) ), Paths( Config.SourceFile ) );
			Assert.IsType<Language.Italian>( Config.Lang );
		}

		[Fact]
		public void UnknownLanguageKeepsCurrentOne()
		{
			// Load returns false for an unknown language and keeps the current one.
			WriteConfig( "Klingon", 9 );
			Config.Lang = new Language.Czech();
			Assert.False( Config.Load() );
			Assert.IsType<Language.Czech>( Config.Lang );
		}

		[Fact]
		public void OlderConfigGetsAnim4PathsAndIsRewritten()
		{
			// With seven entries the Anim4 pair is missing. Load still returns false, fills that
			// pair in from the folder of the other entries, and writes it back to config.xml.
			WriteConfig( "English", 7 );
			Config.SourceFile = new SourceMul();
			Assert.False( Config.Load() );
			Assert.Equal( "C:\\Anim\\Anim4.mul", Config.SourceFile.Anim4Mul );
			Assert.Equal( "C:\\Anim\\Anim4.idx", Config.SourceFile.Anim4Idx );

			string written = File.ReadAllText( "config.xml" );
			Assert.Contains( "<Anim4.mul>C:\\Anim\\Anim4.mul</Anim4.mul>", written );
			Assert.Contains( "<Anim4.idx>C:\\Anim\\Anim4.idx</Anim4.idx>", written );
		}

		[Fact]
		public void SourceMulJoinsNamesToFolder()
		{
			Assert.Equal( "C:\\UO\\Anim.mul", new SourceMul( "C:\\UO" ).AnimMul );
			// A trailing backslash is not doubled, and an empty folder yields bare file names.
			Assert.Equal( "C:\\UO\\Anim4.idx", new SourceMul( "C:\\UO\\" ).Anim4Idx );
			Assert.Equal( Names, Paths( new SourceMul( "" ) ) );
		}

		[Fact]
		public void UOFolderComesFromRegistry()
		{
			// The path is read from the InstCDPath value under this vendor key, the version subkey
			// and "1.0". An empty value gives null.
			const string vendor = "SOFTWARE\\Origin Worlds Online\\";
			// A version name unique to this run, so the key cannot clash with a real install.
			string version = "Test" + Path.GetFileName( Folder );
			try
			{
				Assert.Null( Utility.GetUOFolder( version ) );
				using ( RegistryKey key = Registry.LocalMachine.CreateSubKey( vendor + version + "\\1.0" ) )
				{
					key.SetValue( "InstCDPath", "" );
					Assert.Null( Utility.GetUOFolder( version ) );
					key.SetValue( "InstCDPath", "C:\\Games\\UO" );
				}
				Assert.Equal( "C:\\Games\\UO", Utility.GetUOFolder( version ) );
			}
			finally
			{
				// Passing false keeps the cleanup from throwing when the key was never created.
				Registry.LocalMachine.DeleteSubKeyTree( vendor + version, false );
			}
		}
	}
}
