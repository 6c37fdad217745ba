// Stand-in for the Unity engine's UI text, which can't run here: it only holds what it shows.
namespace UnityEngine.UI {

    public class Text : Component {
        public string text;
    }
}
