/*
 * Builds and parses packet bodies over one MemoryStream. The parameterless constructor gives a
 * write buffer and the byte[] constructor gives a read buffer, so an instance supports only its
 * Write methods or only its Read methods. Numbers pass through Converter.GetBigEndian in both
 * directions, and floats and doubles travel as their raw bits. Strings and byte arrays carry a
 * length prefix that the matching Read method consumes.
 */
using System;
using System.IO;
using System.Text;

namespace LuaFramework
{
    /// <summary>
    /// Socket packet body: numbers are big-endian, a string is its ushort byte length and UTF-8 bytes.
    /// </summary>
    public class ByteBuffer
    {
        /// <summary>
        /// Each instance sets only one of writer and reader, and the other stays null, so a method
        /// of the other kind dereferences null.
        /// </summary>
        MemoryStream stream = null;
        BinaryWriter writer = null;
        BinaryReader reader = null;

        public ByteBuffer()
        {
            stream = new MemoryStream();
            writer = new BinaryWriter(stream);
        }

        public ByteBuffer(byte[] data)
        {
            // Null data gives an empty stream, so the constructor succeeds and the first read hits
            // the end of the stream instead.
            stream = new MemoryStream(data ?? new byte[0]);
            reader = new BinaryReader(stream);
        }

        /// <summary>
        /// Both fields are nulled, so a later Flush or ToBytes skips flushing and only the closed
        /// stream remains.
        /// </summary>
        public void Close()
        {
            if (writer != null) writer.Close();
            if (reader != null) reader.Close();
            stream.Close();
            writer = null;
            reader = null;
        }

        public void WriteByte(byte v)
        {
            writer.Write(v);
        }

        public void WriteInt(int v)
        {
            writer.Write(Converter.GetBigEndian(v));
        }

        public void WriteShort(ushort v)
        {
            writer.Write(Converter.GetBigEndian(v));
        }

        public void WriteLong(long v)
        {
            writer.Write(Converter.GetBigEndian(v));
        }

        public void WriteFloat(float v)
        {
            // The bits are reinterpreted, not converted: 1.0f is written as the int 1065353216.
            writer.Write(Converter.GetBigEndian(BitConverter.SingleToInt32Bits(v)));
        }

        public void WriteDouble(double v)
        {
            writer.Write(Converter.GetBigEndian(BitConverter.DoubleToInt64Bits(v)));
        }

        public void WriteString(string v)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(v ?? "");
            // The prefix counts UTF-8 bytes, not chars, so "é" writes 2 and then two bytes, and a
            // null string writes a prefix of 0.
            WriteShort((ushort)bytes.Length);
            writer.Write(bytes);
        }

        public void WriteBytes(byte[] v)
        {
            // Byte arrays take a 4-byte int prefix, while strings take a 2-byte one.
            WriteInt(v.Length);
            writer.Write(v);
        }

        public byte ReadByte()
        {
            return reader.ReadByte();
        }

        public int ReadInt()
        {
            return Converter.GetBigEndian(reader.ReadInt32());
        }

        public ushort ReadShort()
        {
            return Converter.GetBigEndian(reader.ReadUInt16());
        }

        public long ReadLong()
        {
            return Converter.GetBigEndian(reader.ReadInt64());
        }

        public float ReadFloat()
        {
            return BitConverter.Int32BitsToSingle(Converter.GetBigEndian(reader.ReadInt32()));
        }

        public double ReadDouble()
        {
            return BitConverter.Int64BitsToDouble(Converter.GetBigEndian(reader.ReadInt64()));
        }

        public string ReadString()
        {
            // The ushort prefix keeps len between 0 and 65535; if the data ends early, ReadBytes
            // returns fewer bytes than len.
            int len = ReadShort();
            return Encoding.UTF8.GetString(reader.ReadBytes(len));
        }

        public byte[] ReadBytes()
        {
            int len = ReadInt();
            return reader.ReadBytes(len);
        }

        public byte[] ToBytes()
        {
            // Flushing first moves buffered bytes into the stream. On a read buffer this returns
            // all of the data, however much has already been read.
            if (writer != null) writer.Flush();
            return stream.ToArray();
        }

        public void Flush()
        {
            if (writer != null) writer.Flush();
        }
    }
}
