// Stand-in for Unity's UnityEngine.Events: ArcheryControl names it and uses nothing from it.
namespace UnityEngine.Events;
