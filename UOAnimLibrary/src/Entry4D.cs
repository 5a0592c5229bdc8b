/*
 * Holds one index record and its block position within the index.
 */
using System;

namespace UOAnimLibrary
{
	public struct Entry4D
	{
		public int Index;
		public int Lookup;
		public int Lenght;
		public int Extra;
	}
}
