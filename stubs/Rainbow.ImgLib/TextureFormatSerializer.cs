// Stand-in for the serializer part of the Rainbow.ImgLib library, which no package registry reached
// here serves: it recognises TIM2 files and opens them as TIM2Texture. It knows no metadata format.
using System;
using System.IO;
using System.Text;
using Rainbow.ImgLib.Formats.Serialization.Metadata;

namespace Rainbow.ImgLib.Formats.Serialization
{
    public interface TextureFormatSerializer
    {
        TextureFormat Open(Stream stream);

        TextureFormat Import(MetadataReader metadata, string directory, string baseName);
    }

    public static class TextureFormatSerializerProvider
    {
        /// <summary>
        /// Looks at the first four bytes and puts the stream back where it was, since the caller
        /// hands the same stream to Open.
        /// </summary>
        public static TextureFormatSerializer FromStream(Stream stream)
        {
            long position = stream.Position;
            byte[] magic = new byte[4];
            int read = stream.Read(magic, 0, 4);
            stream.Position = position;
            return read == 4 && Encoding.ASCII.GetString(magic) == "TIM2" ? new TIM2Serializer() : null;
        }

        public static TextureFormatSerializer FromMetadata(MetadataReader metadata)
        {
            return null;
        }
    }

    internal class TIM2Serializer : TextureFormatSerializer
    {
        public TextureFormat Open(Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            return new TIM2Texture(copy.ToArray());
        }

        public TextureFormat Import(MetadataReader metadata, string directory, string baseName)
        {
            throw new NotSupportedException("No metadata format is known.");
        }
    }
}
