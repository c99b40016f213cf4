// Stands in for Unity's UI: the image on a button.
namespace UnityEngine.UI;

public class Image {
    public Sprite sprite;
}
