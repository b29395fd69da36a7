// Stand-in for Unity's UI text: it keeps the text that is set.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}
