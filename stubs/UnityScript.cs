// Stand-in for the UnityScript runtimes, named by CameraSequence.cs and unused.
namespace Boo.Lang.Runtime
{
}

namespace UnityScript.Lang
{
}
