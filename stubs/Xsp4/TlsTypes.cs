// Stand-in for the TLS types Mono 6 removed from Mono.Security, so Debian's xsp4 runs; HTTP only.
// Declares exactly the types/members xsp4.exe 4.2 references (checked with ikdasm); HTTPS throws.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Mono.Security.Protocol.Tls
{
	[Flags]
	public enum SecurityProtocolType
	{
		Default = unchecked((int) 0xc0000000), // xsp4's default value
		Ssl2 = 12,
		Ssl3 = 48,
		Tls = 192,
	}

	public delegate AsymmetricAlgorithm PrivateKeySelectionCallback (X509Certificate certificate, string targetHost);
	public delegate bool CertificateValidationCallback (X509Certificate certificate, int[] certificateErrors);

	public abstract class SslStreamBase : Stream
	{
		/// <summary>
		/// Both throw here, while Mono.Security's stream reports the negotiated cipher and
		/// key-exchange strengths.
		/// </summary>
		public int CipherStrength { get { throw new NotSupportedException (); } }
		public int KeyExchangeStrength { get { throw new NotSupportedException (); } }

		// Stream plumbing so SslServerStream is concrete; never reached (its constructor throws).
		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () => throw new NotSupportedException ();
		public override int Read (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
	}

	public class SslServerStream : SslStreamBase
	{
		public SslServerStream (Stream stream, X509Certificate serverCertificate, bool clientCertificateRequired, bool ownsStream)
		{
			throw new NotSupportedException ("HTTPS is not supported by this xsp4 build (Mono 6 removed Mono.Security TLS); use plain HTTP.");
		}

		public PrivateKeySelectionCallback PrivateKeyCertSelectionDelegate { get; set; }
		public CertificateValidationCallback ClientCertValidationDelegate { get; set; }
	}
}
