// Stand-in for DevExpress.Utils.ImageCollection, ImageCollectionStreamer, Svg.SvgImage and
// DevExpress.Images.ImageResourceCache (DevExpress WinForms suite).
//
// Resx format of ImageCollectionStreamer (its TypeConverter reads byte[] or a base64 string):
//   <data name="imageCollectionProject.ImageStream" type="DevExpress.Utils.ImageCollectionStreamer, DevExpress"
//         mimetype="application/x-microsoft.net.object.bytearray.base64"><value>BASE64</value></data>
//   The bytes are a sequence of images, each a 4-byte little-endian length N followed by N bytes of an
//   image file (PNG, or any format System.Drawing.Image.FromStream reads). ImageCollection.ImageStream
//   fills Images with them in order (index 0, 1, ...); InsertGalleryImage then inserts at its index.
// SvgImage: same resx form with type "DevExpress.Utils.Svg.SvgImage, DevExpress"; the bytes are kept only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DevExpress.Utils
{
    public class BytesConverter<T> : TypeConverter where T : class
    {
        readonly Func<byte[], T> make;

        public BytesConverter(Func<byte[], T> make)
        {
            this.make = make;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is byte[])
                return make((byte[])value);
            if (value is string)
                return make(Convert.FromBase64String((string)value));
            return base.ConvertFrom(context, culture, value);
        }
    }

    public class ImageCollectionStreamerConverter : BytesConverter<ImageCollectionStreamer>
    {
        public ImageCollectionStreamerConverter() : base(b => new ImageCollectionStreamer(b))
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(byte[] data)
        {
            Data = data ?? new byte[0];
        }

        public byte[] Data { get; private set; }

        public List<Image> ReadImages()
        {
            List<Image> list = new List<Image>();
            int pos = 0;
            while (pos + 4 <= Data.Length)
            {
                int len = BitConverter.ToInt32(Data, pos);
                pos += 4;
                if (len < 0 || pos + len > Data.Length)
                    break;
                using (MemoryStream ms = new MemoryStream(Data, pos, len))
                    list.Add(new Bitmap(Image.FromStream(ms)));
                pos += len;
            }
            return list;
        }
    }

    public class ImageCollectionImages : IEnumerable<Image>
    {
        readonly List<Image> images = new List<Image>();
        readonly List<string> keys = new List<string>();

        public int Count { get { return images.Count; } }

        public Image this[int index]
        {
            get { return index >= 0 && index < images.Count ? images[index] : null; }
        }

        public int Add(Image image)
        {
            return Add(image, "");
        }

        public int Add(Image image, string key)
        {
            images.Add(image);
            keys.Add(key ?? "");
            return images.Count - 1;
        }

        public void Insert(int index, Image image, string key)
        {
            index = Math.Max(0, Math.Min(index, images.Count));
            images.Insert(index, image);
            keys.Insert(index, key ?? "");
        }

        public void SetKeyName(int index, string name)
        {
            if (index >= 0 && index < keys.Count)
                keys[index] = name;
        }

        public void Clear()
        {
            images.Clear();
            keys.Clear();
        }

        public IEnumerator<Image> GetEnumerator()
        {
            return images.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return images.GetEnumerator();
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        ImageCollectionStreamer stream;

        public ImageCollection()
        {
            Images = new ImageCollectionImages();
            ImageSize = new Size(16, 16);
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public ImageCollectionImages Images { get; private set; }
        public Size ImageSize { get; set; }

        public ImageCollectionStreamer ImageStream
        {
            get { return stream; }
            set
            {
                stream = value;
                Images.Clear();
                if (value != null)
                    foreach (Image image in value.ReadImages())
                        Images.Add(image);
            }
        }

        public void InsertGalleryImage(string name, string resourceName, Image image, int index)
        {
            Images.Insert(index, image, name);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImageConverter : DevExpress.Utils.BytesConverter<SvgImage>
    {
        public SvgImageConverter() : base(b => new SvgImage(b))
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage()
        {
            Data = new byte[0];
        }

        public SvgImage(byte[] data)
        {
            Data = data ?? new byte[0];
        }

        public byte[] Data { get; private set; }
    }
}

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        static readonly ImageResourceCache instance = new ImageResourceCache();

        public static ImageResourceCache Default { get { return instance; } }

        public Image GetImage(string name)
        {
            int size = name != null && name.Contains("32x32") ? 32 : 16;
            return new Bitmap(size, size);
        }
    }
}
