/*
 * Appends timestamped trace lines to a Unicode text file whose name is built from the current
 * time, kept in the given folder.
 */
using System;
using System.IO;
using System.Text;


namespace GalviRex.Trace
{
	public class Lordador_TraceMain
	{
		private const string ConstLogFilename = "Log";
		private const string ConstLogExtension = ".txt";

		private string _folder;
		private string _filename;
		private bool _mode;

		StreamWriter streamWriter;

		/// <summary>
		/// Nothing is written unless the constructor opened the writer, which happens only when
		/// mode is false. Each line joins time, category, title, message and code with ": ".
		/// </summary>
		public void Add(string category, string title, string message, int code)
		{
			if (streamWriter != null)
			{
				string writeString;
				writeString = DateTime.Now.ToString();

				writeString = writeString + ": " + category + ": " + title +
					": " + message + ": " + code.ToString();

				streamWriter.WriteLine(writeString);
			}
		}

		public void TraceClose()
		{
		}

		#region RXgN^

		/// <summary>
		/// RXgN^
		/// </summary>
		/// <param name="myName">fC^gftHglÉ©È¢Æ±ë"Gvicz"</param>
		public Lordador_TraceMain(string folder, string myName, bool mode)
		{
			_folder = folder;
			_filename = _folder + Path.DirectorySeparatorChar + "Log_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() +
				DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + ConstLogExtension;
			_mode = mode;
			
			if (_mode == false)
			{
				if (Directory.Exists(_folder) == false)
				{
					Directory.CreateDirectory(_folder);
				}
				if (File.Exists(_filename) == false)
				{
					FileStream fileStream = File.Create(_filename);
					fileStream.Close();
				}

				// Append mode keeps any earlier lines if the file already exists, and AutoFlush
				// sends each WriteLine to disk at once.
				streamWriter = new StreamWriter(_filename, true, Encoding.Unicode);
				streamWriter.AutoFlush = true;

				Add("Tracer", "Trace Main", "System Start.", 0);
			}
		}
		#endregion
	}
}
