/*
 * Contract for replacing prefab instantiation by id, position and rotation, and the matching
 * destruction.
 */
using UnityEngine;

public interface IPunPrefabPool
{
    GameObject Instantiate(string prefabId, Vector3 position, Quaternion rotation);

    void Destroy(GameObject gameObject);
}
