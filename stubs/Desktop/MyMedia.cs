// Stand-in for the sound device that plays the MMS sounds (mid, mp3, wav); there is no sound device
// here. Play opens the named file (so a missing file fails as it would on the device) and keeps a
// playing state until Stop; nothing is heard.
using System.IO;

namespace EVVIZO.Business
{
    public class MyMedia
    {
        private string fileName = "";
        private bool playing;

        public string FileName
        {
            get { return fileName; }
            set { fileName = value ?? ""; playing = false; }
        }

        //正在播放的声音，没有时为""
        public string Name { get { return playing ? fileName : ""; } }

        public void Play()
        {
            if (fileName != "")
            {
                using (File.OpenRead(fileName))
                {
                }
                playing = true;
            }
        }

        public void Stop()
        {
            playing = false;
        }
    }
}
