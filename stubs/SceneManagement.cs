// Stands in for the Unity engine's scene loading.
namespace UnityEngine.SceneManagement;

public record struct Scene(string name);

public static class SceneManager
{
    static Scene active;
    public static System.Action<string> buildScene;
    public static Scene GetActiveScene() => active;

    /// <summary>
    /// Loads immediately; Unity finishes loading next frame.
    /// </summary>
    public static void LoadScene(string name)
    {
        Object.all.Clear();
        MonoBehaviour.invokes.Clear();
        active = new(name);
        buildScene(name);
        Object.Send("Start");
    }
}
