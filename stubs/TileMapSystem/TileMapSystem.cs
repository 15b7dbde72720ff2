// Stand-in for the TileMapSystem library: the game names its namespace but uses none of it.
namespace TileMapSystem
{
}
