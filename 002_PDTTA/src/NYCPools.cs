/*
 * Builds the shared wall pool from NYCVisualSetupData.WallPrefab, sized 2000, growing by
 * increments and parented here, before running the singleton's base Awake.
 */
using MITEVEX;
using BrilaNex.Core;
using BrilaNex.Core.Singleton;

public class NYCPools : MonoSingleton<NYCPools>
{
	public PrefabPool Walls;
	protected override void Awake()
	{
		Walls = new PrefabPool(
						"Walls",
						SingletonScriptableObject<NYCVisualSetupData>.Instance.WallPrefab,
						2000,
						PoolInflationType.INCREMENT,
						transform,
						false,
						PrefabPool.Notifications.PoolListeners);


		base.Awake();
	}
}
