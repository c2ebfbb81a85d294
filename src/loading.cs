using System.Collections;
using UnityEngine;

public class loading : MonoBehaviour
{
	/// <summary>
	/// Maps level 1..6 to build indices 3..8, for example level 4 loads scene 6. Any other value,
	/// including the default 0, loads nothing and the loading scene stays.
	/// </summary>
	private IEnumerator Start()
	{
		if (levelSelectCode.selectLevelValue == 1)
		{
			AsyncOperation async = Application.LoadLevelAsync(3);
			yield return async;
		}
		if (levelSelectCode.selectLevelValue == 2)
		{
			AsyncOperation async = Application.LoadLevelAsync(4);
			yield return async;
		}
		if (levelSelectCode.selectLevelValue == 3)
		{
			AsyncOperation async = Application.LoadLevelAsync(5);
			yield return async;
		}
		if (levelSelectCode.selectLevelValue == 4)
		{
			AsyncOperation async = Application.LoadLevelAsync(6);
			yield return async;
		}
		if (levelSelectCode.selectLevelValue == 5)
		{
			AsyncOperation async = Application.LoadLevelAsync(7);
			yield return async;
		}
		if (levelSelectCode.selectLevelValue == 6)
		{
			AsyncOperation async = Application.LoadLevelAsync(8);
			yield return async;
		}
		yield break;
	}
}
