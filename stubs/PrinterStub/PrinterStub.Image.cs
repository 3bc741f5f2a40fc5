// Logo images (the image part of the printer):
//   GS 8 L p1 p2 p3 p4 30 43 ... / GS ( L pL pH 30 43 ...   keeps a raster image under its key codes
//                                                          (a later one with the same codes replaces it)
//   FS q n [xL xH yL yH data]*n                            keeps n numbered images (replacing the old ones)
//   GS ( L 02 00 30 33                                     answers the free image memory: 37 31 digits 00
//   GS ( L 02 00 30 30                                     answers the whole image memory: 37 30 digits 00
//   GS ( L 06 00 30 45 kc1 kc2 x y  /  FS p n m            prints a kept image (counted in ImagePrints)
//   GS ( E 02 00 06 03                                     answers the print width in dots: 37 27 03 1F digits 00
//                                                          (no answer while PrintWidthDots is 0)
//   ESC @, ESC a n, GS V m [n], text lines                around the prints: printed only
// Free memory = ImageMemory less the data bytes of the images kept.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PrinterStub
{
    public partial class PrinterStub
    {
        public class Image
        {
            public string Key;
            public int Width, Height;
            public byte[] Data;
        }

        public int ImageMemory = 64 * 1024;

        /// <summary>Images kept by key code (G mode).</summary>
        public readonly List<Image> KeyImages = new List<Image>();

        /// <summary>Numbered images 1..n (F mode).</summary>
        public readonly List<Image> NumberedImages = new List<Image>();

        public int ImagePrints;

        public int PrintWidthDots = 576;

        public int FreeImageMemory()
        {
            lock (this) return ImageMemory - KeyImages.Concat(NumberedImages).Sum(i => i.Data.Length);
        }

        private void KeepKeyImage(byte[] buf, int at, int end)
        {
            // at: a kc1 kc2 b xL xH yL yH c, then the raster data up to end
            Image img = new Image
            {
                Key = Encoding.ASCII.GetString(buf, at + 1, 2),
                Width = buf[at + 4] + buf[at + 5] * 256,
                Height = buf[at + 6] + buf[at + 7] * 256,
                Data = buf.Skip(at + 9).Take(end - at - 9).ToArray()
            };
            int expected = (img.Width + 7) / 8 * img.Height;
            lock (this)
            {
                KeyImages.RemoveAll(i => i.Key == img.Key);
                KeyImages.Add(img);
            }
            Print(string.Format("image \"{0}\" {1}x{2}: {3} bytes ({4}); {5} images by key code: {6}; free {7}",
                img.Key, img.Width, img.Height, img.Data.Length, img.Data.Length == expected ? "whole" : "expected " + expected,
                KeyImages.Count, string.Join(", ", KeyImages.Select(i => "\"" + i.Key + "\" " + i.Width + "x" + i.Height)), FreeImageMemory()));
        }

        private void SendNumber(Session s, byte id, int value)
        {
            List<byte> a = new List<byte> { 0x37, id };
            a.AddRange(Encoding.ASCII.GetBytes(value.ToString()));
            a.Add(0);
            s.Send(a.ToArray());
        }

        [Command]
        private int ImageGs8L(byte[] buf, int count, Session s)
        {
            int r = StartsWith(buf, count, new byte[] { 0x1D, 0x38, 0x4C });
            if (r <= 0) return r;
            if (count < 7) return 0;
            int end = 7 + buf[3] + (buf[4] << 8) + (buf[5] << 16) + (buf[6] << 24);
            if (count < end) return 0;
            if (buf[8] == 0x43) KeepKeyImage(buf, 9, end);
            else Print("GS 8 L fn " + buf[8].ToString("X2"));
            return end;
        }

        [Command]
        private int ImageGsParenL(byte[] buf, int count, Session s)
        {
            int r = StartsWith(buf, count, new byte[] { 0x1D, 0x28, 0x4C });
            if (r <= 0) return r;
            if (count < 5) return 0;
            int end = 5 + buf[3] + (buf[4] << 8);
            if (count < end) return 0;
            byte fn = buf[6];
            if (fn == 0x43) KeepKeyImage(buf, 7, end);
            else if (fn == 0x33 || fn == 0x30)
            {
                int v = fn == 0x33 ? FreeImageMemory() : ImageMemory;
                Print((fn == 0x33 ? "free image memory? -> " : "image memory? -> ") + v);
                SendNumber(s, (byte)(fn == 0x33 ? 0x31 : 0x30), v);
            }
            else if (fn == 0x45)
            {
                lock (this) ImagePrints++;
                Print("print image \"" + Encoding.ASCII.GetString(buf, 7, 2) + "\" (" + ImagePrints + " image prints)");
            }
            else Print("GS ( L fn " + fn.ToString("X2") + ": " + Hex(buf.Take(end).ToArray()));
            return end;
        }

        [Command]
        private int ImagePrintWidth(byte[] buf, int count, Session s)
        {
            int r = StartsWith(buf, count, new byte[] { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x03 });
            if (r <= 0) return r;
            Print("print width? -> " + PrintWidthDots);
            if (PrintWidthDots == 0) return 7;
            List<byte> a = new List<byte> { 0x37, 0x27, 0x03, 0x1F };
            a.AddRange(Encoding.ASCII.GetBytes(PrintWidthDots.ToString()));
            a.Add(0);
            s.Send(a.ToArray());
            return 7;
        }

        [Command]
        private int ImageFsQ(byte[] buf, int count, Session s)
        {
            int r = StartsWith(buf, count, new byte[] { 0x1C, 0x71 });
            if (r <= 0) return r;
            if (count < 3) return 0;
            List<Image> imgs = new List<Image>();
            int at = 3;
            for (int n = 0; n < buf[2]; n++)
            {
                if (count < at + 4) return 0;
                Image img = new Image { Key = (n + 1).ToString(), Width = (buf[at] + buf[at + 1] * 256) * 8, Height = (buf[at + 2] + buf[at + 3] * 256) * 8 };
                int k = img.Width * img.Height / 8;
                if (count < at + 4 + k) return 0;
                img.Data = buf.Skip(at + 4).Take(k).ToArray();
                imgs.Add(img);
                at += 4 + k;
            }
            lock (this)
            {
                NumberedImages.Clear();
                NumberedImages.AddRange(imgs);
            }
            Print(string.Format("FS q: {0} numbered images: {1}; free {2}", imgs.Count,
                string.Join(", ", imgs.Select(i => i.Key + ": " + i.Width + "x" + i.Height + " " + i.Data.Length + " bytes")), FreeImageMemory()));
            return at;
        }

        [Command]
        private int ImageFsP(byte[] buf, int count, Session s)
        {
            int r = StartsWith(buf, count, new byte[] { 0x1C, 0x70 });
            if (r <= 0) return r;
            if (count < 4) return 0;
            lock (this) ImagePrints++;
            Print("print image " + buf[2] + " (" + ImagePrints + " image prints)");
            return 4;
        }

        [Command]
        private int ImagePrintAround(byte[] buf, int count, Session s)
        {
            if (StartsWith(buf, count, new byte[] { 0x1B, 0x40 }) == 1)
            {
                Print("initialize");
                return 2;
            }
            if (StartsWith(buf, count, new byte[] { 0x1B, 0x61 }) >= 0 || StartsWith(buf, count, new byte[] { 0x1D, 0x56 }) >= 0)
            {
                int len = buf[0] == 0x1B ? 3 : 3 + (count > 2 && buf[2] >= 0x41 ? 1 : 0);
                if (count < len) return 0;
                Print((buf[0] == 0x1B ? "align " : "cut ") + Hex(buf.Take(len).ToArray()));
                return len;
            }
            int i = 0;
            while (i < count && (buf[i] >= 0x20 && buf[i] < 0x7F || buf[i] == 0x0D)) i++;
            if (i == count) return i == 0 ? -1 : 0;
            if (buf[i] != 0x0A) return -1;
            Print("text: " + Encoding.ASCII.GetString(buf, 0, i).TrimEnd('\r'));
            return i + 1;
        }
    }
}
