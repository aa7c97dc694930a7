/*
 * Spawns the prefab at its own position each time the scheduled time passes, then schedules the
 * next spawn a random delay ahead and moves itself to a random x.
 */
using System;
using UnityEngine;

[Serializable]
public class BubbleSpawnPointController : MonoBehaviour
{
    public GameObject BubblePrefab;
    private Vector3 bubbleSpawnPosition;
    public float DelayLower;
    public float DelayUpper;
    public int LeftBoundary = -8;
    private float nextGenTime;
    public int RightBoundary = 8;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Time.time > nextGenTime)
        {
            Instantiate(BubblePrefab, transform.position, Quaternion.identity);

            nextGenTime = Time.time + UnityEngine.Random.Range(DelayLower, DelayUpper);

            // Both bounds are ints, so the integer overload is used and the upper bound is
            // exclusive: with -8 and 8 the x is a whole number from -8 to 7.
            float point = UnityEngine.Random.Range(LeftBoundary, RightBoundary);

            transform.position = new Vector3(point, transform.position.y, transform.position.z);
        }
    }
}
