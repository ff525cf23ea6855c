using System;
using System.IO;

namespace Starter2k18.IO
{
	/// <summary>
	/// Flux qui transmet chacun de ses membres au flux qu'il enveloppe.
	/// </summary>
	public class WrappingStream : Stream
	{
		private Stream m_streamBase;
		private readonly Ownership m_ownership;

		/// <param name="streamBase">Le flux enveloppé.</param>
		/// <param name="ownership">Owns : fermer ce flux ferme aussi streamBase ; None : streamBase reste ouvert.</param>
		protected WrappingStream(Stream streamBase, Ownership ownership)
		{
			m_streamBase = streamBase ?? throw new ArgumentNullException(nameof(streamBase));
			m_ownership = ownership;
		}

		public override bool CanRead => m_streamBase != null && m_streamBase.CanRead;

		public override bool CanSeek => m_streamBase != null && m_streamBase.CanSeek;

		public override bool CanWrite => m_streamBase != null && m_streamBase.CanWrite;

		public override long Length => WrappedStream.Length;

		public override long Position
		{
			get => WrappedStream.Position;
			set => WrappedStream.Position = value;
		}

		public override void Flush() => WrappedStream.Flush();

		public override int Read(byte[] buffer, int offset, int count) => WrappedStream.Read(buffer, offset, count);

		public override int ReadByte() => WrappedStream.ReadByte();

		public override long Seek(long offset, SeekOrigin origin) => WrappedStream.Seek(offset, origin);

		public override void SetLength(long value) => WrappedStream.SetLength(value);

		public override void Write(byte[] buffer, int offset, int count) => WrappedStream.Write(buffer, offset, count);

		public override void WriteByte(byte value) => WrappedStream.WriteByte(value);

		/// <summary>
		/// Le flux enveloppé, tant que ce flux n'est pas fermé.
		/// </summary>
		protected Stream WrappedStream => m_streamBase ?? throw new ObjectDisposedException(GetType().Name);

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && m_streamBase != null)
				{
					if (m_ownership == Ownership.Owns)
						m_streamBase.Dispose();
					m_streamBase = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
