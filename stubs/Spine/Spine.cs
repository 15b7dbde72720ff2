// Stand-in for the Spine runtime for Unity: the game names its namespace but uses none of it.
namespace Spine.Unity
{
}
