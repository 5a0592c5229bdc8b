using System;
using System.IO;
using Xunit;

// Config is static and reads config.xml from the working directory: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Runs each test in a temporary folder of its own, made the working directory.
	/// </summary>
	public abstract class InTempFolder : IDisposable
	{
		protected readonly string Folder;
		private readonly string m_Previous;

		protected InTempFolder()
		{
			m_Previous = Environment.CurrentDirectory;
			Folder = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) );
			Directory.CreateDirectory( Folder );
			Environment.CurrentDirectory = Folder;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = m_Previous;
			Directory.Delete( Folder, true );
		}
	}
}
