/*
 * Pushes the bubble along its local up axis at start and destroys it after destroyDelay seconds; a
 * mouse click plays its sound, fires the Popping trigger and destroys it sooner.
 */
using System;
using UnityEngine;

[Serializable]
public class BubbleController : MonoBehaviour
{
    private Animator anim;
    private AudioSource audioSrc;
    private Rigidbody2D rb;
    public int thrust = 5;
    public float destroyDelay = 10.0f;

    public virtual void Start()
    {
        anim = GetComponent<Animator>();

        audioSrc = GetComponent<AudioSource>();

        rb = GetComponent<Rigidbody2D>();

        rb.AddForce(transform.up * thrust);

        Destroy(gameObject, destroyDelay);
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
        // Play the pop sound
        audioSrc.Play();

        anim.SetTrigger("Popping");

        // Destruction waits 0.5 s, so the sound and animation can start first.
        Destroy(gameObject, 0.5f);

        Debug.Log("Bubble Popped!");
    }
}
