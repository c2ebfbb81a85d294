// Stands in for the Unity engine: a scene load a coroutine can wait for.
namespace UnityEngine;

public class AsyncOperation
{
}
