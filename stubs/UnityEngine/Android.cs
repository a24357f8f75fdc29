// Stand-in for the engine's Android bridge, AndroidJavaObject and AndroidJavaProxy (Unity does not run
// here). There is no Android: each call is logged through Debug.Log.
namespace UnityEngine
{
    public class AndroidJavaObject
    {
        readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            Debug.Log("AndroidJavaObject " + className + Args(args));
        }

        static string Args(object[] args)
        {
            return "(" + (args == null ? "" : string.Join(", ", args)) + ")";
        }

        public void Call(string methodName, params object[] args)
        {
            Debug.Log("AndroidJavaObject " + className + "." + methodName + Args(args));
        }

        public override string ToString()
        {
            return className;
        }
    }

    // Stands for a Java interface implemented in C#.
    public class AndroidJavaProxy
    {
        public readonly string javaInterface;

        public AndroidJavaProxy(string javaInterface)
        {
            this.javaInterface = javaInterface;
        }

        public override string ToString()
        {
            return javaInterface;
        }
    }
}
