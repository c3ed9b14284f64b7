// Stand-in for the Save Game Free plug-in (BayatGames.SaveGameFree): the scripts only import the namespace.
namespace BayatGames.SaveGameFree { }
