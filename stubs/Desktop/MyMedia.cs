// Stand-in for the sound device that plays the MMS sounds (mid, mp3, wav); there is no sound device here.
using System;

namespace EVVIZO.Business
{
    public class MyMedia
    {
        public string FileName { get { throw new NotImplementedException("[composer]"); } set { throw new NotImplementedException("[composer]"); } }
        public string Name { get { throw new NotImplementedException("[composer]"); } }
        public void Play() { throw new NotImplementedException("[composer]"); }
        public void Stop() { throw new NotImplementedException("[composer]"); }
    }
}
