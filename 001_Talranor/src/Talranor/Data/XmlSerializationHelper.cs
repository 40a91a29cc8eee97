/*
 * Turns TData into XML with XmlSerializer and back, as plain UTF-8 bytes, as a string, as files,
 * or in a gzip format. The gzip payload is a 4-byte marker, a 4-byte length and then the XML
 * bytes, with both integers in BitConverter's byte order. File writes go to a ".temp" file that
 * then replaces the target, and the old target can be kept as ".bak". Every XML reader built here
 * forbids DTDs and resolves no external resources.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.IO.Compression;

namespace Talranor.Data {
	public sealed class XmlSerializationHelper<TData> {
		/// <summary>
		/// Written first inside the gzip payload and compared on read to reject data that is not in
		/// this format.
		/// </summary>
		private const Int32 MagicNumber = 0x616c5bb9;
		private XmlSerializer serializer;

		public XmlSerializationHelper() {
			serializer = new XmlSerializer(typeof(TData));
		}
		public Byte[] Serialize(TData data, Boolean compress) {
			using (MemoryStream ms = new MemoryStream()) {
				using (StreamWriter writer = new StreamWriter(ms, System.Text.Encoding.UTF8)) {
					serializer.Serialize(writer, data);

					if (compress) {
						using (MemoryStream cms = new MemoryStream()) {
							using (GZipStream compression = new GZipStream(cms, CompressionMode.Compress)) {
								// GetBuffer can be longer than the data, so only Length bytes are
								// copied. For example, 1000 bytes of XML become 4 + 4 + 1000 =
								// 1008 bytes before compression.
								Int32 byteCount = (Int32)ms.Length;

								WriteInt(compression, MagicNumber);
								WriteInt(compression, byteCount);

								compression.Write(ms.GetBuffer(), 0, byteCount);
								// Closing the gzip stream writes its footer before cms is copied;
								// MemoryStream.ToArray still works after the stream is closed.
								compression.Close();

								return cms.ToArray();
							}
						}
					} else {
						return ms.ToArray();
					}
				}
			}
		}

		public String SerializeToString(TData data) {
			using (var writer = new StringWriter()) {
				serializer.Serialize(writer, data);
				return writer.ToString();
			}
		}

		/// <summary>
		/// For "data.xml" the order is: write "data.xml.temp", delete any old "data.xml.bak",
		/// rename the current file to the backup, then rename the temp file into place. File.Delete
		/// does not throw when the file is absent.
		/// </summary>
		public void WriteCompressed(TData data, String file, Boolean storeBackup) {
			String tempFile = file + ".temp";

			File.WriteAllBytes(tempFile, Serialize(data, true));

			String backupFile = file + ".bak";

			File.Delete(backupFile);

			if (File.Exists(file)) {
				File.Move(file, backupFile);
			}

			File.Move(tempFile, file);

			if (!storeBackup) {
				File.Delete(backupFile);
			}
		}

		/// <summary>
		/// Same file swap as WriteCompressed, but streams plain uncompressed XML straight into the
		/// temp file.
		/// </summary>
		public void Write(TData data, String file, Boolean storeBackup) {
			String tempFile = file + ".temp";

			using (Stream stream = new FileStream(tempFile, FileMode.Create, FileAccess.Write, FileShare.None)) {
				using (var writer = new StreamWriter(stream, System.Text.Encoding.UTF8)) {
					serializer.Serialize(writer, data);
				}
			}

			String backupFile = file + ".bak";

			File.Delete(backupFile);

			if (File.Exists(file)) {
				File.Move(file, backupFile);
			}

			File.Move(tempFile, file);

			if (!storeBackup) {
				File.Delete(backupFile);
			}
		}

		/// <summary>
		/// Reverses Serialize(data, true): it checks the marker, reads the stored length and fills
		/// a buffer of that size before deserializing.
		/// </summary>
		public TData UncompressAndDeserialize(Byte[] data) {
			Byte[] file;

			using (MemoryStream ms = new MemoryStream(data)) {
				using (GZipStream expansion = new GZipStream(ms, CompressionMode.Decompress)) {
					Int32 magicNumber = ReadInt(expansion);
					if (magicNumber != MagicNumber) {
						throw new InvalidOperationException("Invalid compressed data (magic-number does not match).");
					}

					Int32 byteCount = ReadInt(expansion);
					file = new Byte[byteCount];

					Int32 offset = 0;
					// GZipStream.Read may return fewer bytes than asked for, so the loop keeps
					// reading until byteCount bytes arrive or the stream ends.
					while (offset < byteCount) {
						Int32 bytesRead = expansion.Read(file, offset, byteCount - offset);
						if (bytesRead == 0) {
							break;
						}
						offset += bytesRead;
					}
				}
			}

			using (MemoryStream ms = new MemoryStream(file, false)) {
				// can if needed, handle other encodings properly
				using (XmlReader reader = new XmlTextReader(ms, XmlNodeType.Document, null) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }) {
					return (TData)serializer.Deserialize(reader);
				}
			}
		}

		public TData Read(Stream stream) {
			using (XmlReader reader = new XmlTextReader(stream, XmlNodeType.Document, null) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }) {
				return (TData)serializer.Deserialize(reader);
			}
		}

		/// <summary>
		/// Failures are wrapped in ApplicationException with the path in the message, while
		/// ThreadAbortException passes through unwrapped.
		/// </summary>
		public TData Read(String file) {
			try {
				using (var inputStream = File.OpenRead(file)) {
					return Read(inputStream);
				}
			} catch (ThreadAbortException) {
				throw;
			} catch (Exception ex) {
				throw new ApplicationException("Failed to read '" + file + "'.", ex);
			}
		}

		/// <summary>
		/// Mirror of WriteInt: four bytes turned back into an Int32 in BitConverter's byte order.
		/// </summary>
		private Int32 ReadInt(Stream s) {
			Byte[] read = new Byte[4];
			s.Read(read, 0, 4);
			return BitConverter.ToInt32(read, 0);
		}

		private void WriteInt(Stream s, Int32 value) {
			Byte[] toWrite = BitConverter.GetBytes(value);
			s.Write(toWrite, 0, 4);
		}

		/// <summary>
		/// Reads only plain XML bytes, as made by Serialize(data, false); compressed bytes must go
		/// through UncompressAndDeserialize instead.
		/// </summary>
		public TData Deserialize(Byte[] data) {
			using (MemoryStream ms = new MemoryStream(data, false)) {
				return Read(ms);
			}
		}
	}
}
