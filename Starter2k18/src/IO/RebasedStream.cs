using System.IO;

namespace Starter2k18.IO
{
	/// <summary>
	/// Allows data to be fed into a WrappingStream but still be read as though the base stream position was 0.
	/// </summary>
	public sealed class RebasedStream : WrappingStream
	{
		private readonly long m_baseOffset;

		/// <summary>
		/// Allows data to be fed into a WrappingStream but still be read as though the base stream position was 0.
		/// </summary>
		/// <param name="streamBase">
		/// The stream to redirect reads and writes to. The current streamBase position will be considered to be index 0.
		/// </param>
		public RebasedStream(Stream streamBase) : base(streamBase, Ownership.None)
		{
			// The base position at construction becomes offset 0 here. If the base is at 100,
			// Position = 10 moves the base to 110.
			m_baseOffset = streamBase.Position;
		}

		/// <summary>
		/// The length of the stream (relative to when this instance was created).
		/// </summary>
		public override long Length => base.Length - m_baseOffset;

		/// <summary>
		/// The position within the stream (relative to when this instance was created).
		/// </summary>
		public override long Position
		{
			get => base.Position - m_baseOffset;
			set => base.Position = value + m_baseOffset;
		}

		/// <summary>
		/// Sets the position within the stream (relative to when this instance was created).
		/// </summary>
		public override long Seek(long offset, SeekOrigin origin)
		{
			// Only Begin-relative offsets are shifted. Current and End offsets are relative
			// already, and only the returned position is rebased.
			if (origin == SeekOrigin.Begin) offset += m_baseOffset;
			return base.Seek(offset, origin) - m_baseOffset;
		}

		/// <summary>
		/// Sets the length of the stream (relative to when this instance was created).
		/// </summary>
		public override void SetLength(long value)
		{
			base.SetLength(value + m_baseOffset);
		}
	}
}
