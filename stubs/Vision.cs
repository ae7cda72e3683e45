// Stand-in for the parts of a vision library that can't be had here: only the members that
// src/ calls. AviInputSession reads an AVI file's frame count from its main header; LcdSegments
// carries the seven segment states of a read digit.
using System.IO;
using System.Text;

namespace NationalInstruments.Vision
{
    public class AviInputSession
    {
        /// <summary>
        /// Walks the file's RIFF chunks, into its lists, to the main header 'avih', whose fifth
        /// value is the total frame count. A file that is not an AVI is refused.
        /// </summary>
        public AviInputSession(string fileName)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
            {
                string head = Encoding.ASCII.GetString(reader.ReadBytes(12));
                if (head.Length < 12 || !head.StartsWith("RIFF") || !head.EndsWith("AVI "))
                    throw new InvalidDataException(fileName + " is not an AVI file.");
                while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                {
                    string id = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    int size = reader.ReadInt32();
                    if (id == "LIST")
                        reader.ReadBytes(4);
                    else if (id == "avih")
                    {
                        reader.ReadBytes(16);
                        Frames = reader.ReadInt32();
                        return;
                    }
                    else
                        reader.BaseStream.Seek(size + (size & 1), SeekOrigin.Current);
                }
                throw new InvalidDataException(fileName + " has no AVI main header.");
            }
        }

        public int Frames { get; }
    }
}

namespace NationalInstruments.Vision.Analysis
{
    public class LcdSegments
    {
        public bool A { get; set; }
        public bool B { get; set; }
        public bool C { get; set; }
        public bool D { get; set; }
        public bool E { get; set; }
        public bool F { get; set; }
        public bool G { get; set; }
    }
}
