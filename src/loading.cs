/*
 * Asynchronously loads the level scene chosen on the level-select screen, mapping selectLevelValue
 * 1 to 6 onto build indices 3 to 8.
 */
using System.Collections;
using UnityEngine;

public class loading : MonoBehaviour
{
	private IEnumerator Start()
	{
		if (levelSelectCode.selectLevelValue == 1)
		{
			yield return Application.LoadLevelAsync(3);
		}
		if (levelSelectCode.selectLevelValue == 2)
		{
			yield return Application.LoadLevelAsync(4);
		}
		if (levelSelectCode.selectLevelValue == 3)
		{
			yield return Application.LoadLevelAsync(5);
		}
		if (levelSelectCode.selectLevelValue == 4)
		{
			yield return Application.LoadLevelAsync(6);
		}
		if (levelSelectCode.selectLevelValue == 5)
		{
			yield return Application.LoadLevelAsync(7);
		}
		if (levelSelectCode.selectLevelValue == 6)
		{
			yield return Application.LoadLevelAsync(8);
		}
		// Any other value, including the default 0, loads nothing and the coroutine simply ends.
		yield break;
	}
}
