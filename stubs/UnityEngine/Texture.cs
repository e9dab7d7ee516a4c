// Stand-in for Unity's engine: textures, sprites and the WWW download. Images are decoded for
// real; nothing is drawn.
using StbImageSharp;
using UnityEngine.Networking;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Decodes PNG or JPG bytes and takes the image's size; false on bad data.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            try
            {
                ImageResult image = ImageResult.FromMemory(data);
                width = image.Width;
                height = image.Height;
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        // There is no renderer: the pivot and the pixels per unit change nothing here.
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100)
        {
            return new Sprite { texture = texture, rect = rect };
        }
    }

    /// <summary>
    /// An HTTP GET; a coroutine that yields it resumes once it is done.
    /// </summary>
    public class WWW : CustomYieldInstruction
    {
        private readonly UnityWebRequest mRequest;

        public WWW(string url)
        {
            mRequest = UnityWebRequest.Get(url);
            mRequest.SendWebRequest();
        }

        public override bool keepWaiting
        {
            get { return !mRequest.isDone; }
        }

        public float progress
        {
            get { return mRequest.isDone ? 1 : 0; }
        }

        public string error
        {
            get { return mRequest.error; }
        }

        public string text
        {
            get { return System.Text.Encoding.UTF8.GetString(mRequest.data); }
        }

        public Texture2D texture
        {
            get
            {
                Texture2D texture = new Texture2D(2, 2) { name = mRequest.url };
                texture.LoadImage(mRequest.data);
                return texture;
            }
        }
    }
}
