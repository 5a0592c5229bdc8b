/*
 * Holds static helpers: one expands a 15-bit color into a Color, and one reads an install folder
 * from the registry.
 */
using System;
using System.Drawing;
using Microsoft.Win32;

namespace UOAnimLibrary
{
	public class Utility
	{
		public static Color Uo2Color(short sColor)
		{
			// Each 5-bit channel is scaled to 0..255, so 31 gives 255 and 16 gives 131; FromArgb
			// with three values gives full alpha.
			int r = ((sColor >> 10) & 0x1F) * 255 / 31;
			int g = ((sColor >> 5) & 0x1F) * 255 / 31;
			int b = (sColor & 0x1F) * 255 / 31;
			return Color.FromArgb( r, g, b );
		}

		public static string GetUOFolder( string Version )
		{
			using ( RegistryKey regKey = Registry.LocalMachine.OpenSubKey(string.Format( "SOFTWARE\\Origin Worlds Online\\{0}\\1.0", Version )) )
			{
				if ( regKey == null )
					return null;

				// A missing or empty value gives null, just like a missing key.
				string keyValue = regKey.GetValue( "InstCDPath" ) as string;
				if ( keyValue == null || keyValue.Length <= 0 )
					return null;

				return keyValue;
			}
		}
	}
}
