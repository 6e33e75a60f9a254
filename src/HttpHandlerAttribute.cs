/*
 * Attribute that marks an HTTP handler with its scene type and a path string.
 */
namespace ET.Server
{
    public class HttpHandlerAttribute: BaseAttribute
    {
        public SceneType SceneType { get; }
        
        public string Path { get; }
        
        public HttpHandlerAttribute(SceneType sceneType, string path)
        {
            this.SceneType = sceneType;
            this.Path = path;
        }
    }
}
