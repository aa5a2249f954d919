/*
 * Runs an x8 pickup. Pressing it hides it off-screen and sets x8oN and x8Selected for three
 * seconds. It also schedules the pickup to reappear at a random position 20 to 29 seconds later,
 * with a sound. Other scripts read x8oN, and they can show the pickup or reset its position
 * through static flags checked in Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class x8multi : MonoBehaviour {

    public static bool x8oN;
    float postionX;
    float postionY;
    public static bool x8Selected;
    public static bool x8Visable;
    public static bool Resetx8;


    public void pressed()
    {
        Musicman.PlaySound("mid");
        Debug.Log("x8ON");
        StartCoroutine("timer");
        StartCoroutine("returning");
        x8Selected = true;
    }

    IEnumerator returning()
    {
        // Integer Range excludes 30, so the wait is a whole number of seconds from 20 to 29.
        yield return new WaitForSeconds(Random.Range(20, 30));
        x8Visable = true;
        Musicman.PlaySound("R_tele4");
    }

    IEnumerator timer()
    {
        x8oN = true;
        MoveAway();
        yield return new WaitForSeconds(3f);
        x8oN = false;
        Debug.Log("x8OFF");
        x8Selected = false;
    }


    void MoveAway()
    {
        postionX = -194f;
        postionY = -41f;
        Vector2 position = new Vector2(postionX, postionY);
        gameObject.transform.position = position;
    }

    void MoveIn()
    {
        postionX = Random.Range(-2.25f, 2.32f);
        postionY = Random.Range(4f, -4.17f);
        Vector2 position = new Vector2(postionX, postionY);

        gameObject.transform.position = position;
    }

    // Update is called once per frame
    void Update () {

        

        if (x8Visable)
        {
            MoveIn();
            x8Visable = false;
        }

        // While Resetx8 holds, the object is sent back off-screen every frame, overriding any
        // MoveIn.
        if (Resetx8)
        {
            MoveAway();
        }
    }
}
