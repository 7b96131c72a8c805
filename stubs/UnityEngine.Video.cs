// Stand-in for Unity's UnityEngine.Video: a player that only keeps its time.
namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public double time;
        public void Play() { }
    }
}
