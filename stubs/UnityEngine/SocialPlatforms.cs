// Stand-in for the Unity engine's social platform API (UnityEngine.SocialPlatforms): the scripts only import the namespaces.
namespace UnityEngine.SocialPlatforms.GameCenter { }
