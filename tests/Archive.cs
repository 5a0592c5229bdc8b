using System.Collections.Generic;
using System.IO;

namespace Tests
{
	/// <summary>
	/// Writes small archives in the layout the library reads: blocks of palette, frame count,
	/// frame offsets and runs, an index of 12-byte records, and a patch file for Verdata.
	/// </summary>
	public static class Archive
	{
		/// <summary>
		/// One frame: its centre, size and runs, each run a row, an x offset from the centre and
		/// palette indexes.
		/// </summary>
		public static byte[] Frame( short xCenter, short wide, short high, params (int Row, int X, byte[] Pixels)[] runs )
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter( stream );
			writer.Write( xCenter ); writer.Write( (short)0 ); writer.Write( wide ); writer.Write( high );
			foreach ( var run in runs )
			{
				// The top four bits change from one row to the next.
				writer.Write( (short)( ( ( run.Row & 0xF ) << 12 ) | run.Pixels.Length ) );
				writer.Write( (short)( run.X << 6 ) );
				writer.Write( run.Pixels );
			}
			writer.Write( (short)0x7FFF ); writer.Write( (short)0x7FFF );
			return stream.ToArray();
		}

		/// <summary>
		/// One block: the 256-colour palette (colours from index 1 on), then the frames.
		/// </summary>
		public static byte[] Block( short[] colors, params byte[][] frames )
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter( stream );
			for ( int i = 0; i < 256; i++ )
				writer.Write( i > 0 && i <= colors.Length ? colors[i - 1] : (short)0 );
			writer.Write( frames.Length );
			int offset = 4 + 4 * frames.Length;
			foreach ( byte[] frame in frames )
			{
				writer.Write( offset );
				offset += frame.Length;
			}
			foreach ( byte[] frame in frames )
				writer.Write( frame );
			return stream.ToArray();
		}

		/// <summary>
		/// An index with `count` records and its data file; a block number left out gets lookup -1.
		/// </summary>
		public static void Write( string idx, string mul, int count, Dictionary<int, byte[]> blocks )
		{
			using ( BinaryWriter index = new BinaryWriter( File.Create( idx ) ) )
			using ( BinaryWriter data = new BinaryWriter( File.Create( mul ) ) )
				for ( int i = 0; i < count; i++ )
				{
					byte[] block;
					index.Write( blocks.TryGetValue( i, out block ) ? (int)data.BaseStream.Position : -1 );
					index.Write( block == null ? 0 : block.Length );
					index.Write( 0 );
					if ( block != null )
						data.Write( block );
				}
		}

		/// <summary>
		/// A patch file: the record count, records of file, block, lookup, length and extra, then
		/// the data.
		/// </summary>
		public static void WriteVerdata( string path, params (int File, int Block, byte[] Data)[] entries )
		{
			using ( BinaryWriter writer = new BinaryWriter( File.Create( path ) ) )
			{
				writer.Write( entries.Length );
				int lookup = 4 + 20 * entries.Length;
				foreach ( var entry in entries )
				{
					writer.Write( entry.File ); writer.Write( entry.Block );
					writer.Write( lookup ); writer.Write( entry.Data.Length ); writer.Write( 0 );
					lookup += entry.Data.Length;
				}
				foreach ( var entry in entries )
					writer.Write( entry.Data );
			}
		}
	}
}
