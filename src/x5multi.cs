/*
 * Runs an x5 pickup. Pressing it hides it off-screen and sets x5oN and x5Selected for three
 * seconds. It also schedules the pickup to reappear at a random position 8 to 11 seconds later,
 * with a sound. Other scripts read x5oN, and they can show the pickup or reset its position
 * through static flags checked in Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class x5multi : MonoBehaviour {

    public static bool x5oN;
    float postionX;
    float postionY;
    public static bool x5Selected;
    public static bool x5Visable;
    public static bool Resetx5;


    public void pressed()
    {
        Musicman.PlaySound("mid");
        Debug.Log("x5ON");
        StartCoroutine("timer");
        StartCoroutine("returning");
        x5Selected = true;
    }

    IEnumerator returning()
    {
        // The integer overload of Range excludes the upper bound, so the wait is a whole number of
        // seconds from 8 to 11.
        yield return new WaitForSeconds(Random.Range(8, 12));
        x5Visable = true;
        Musicman.PlaySound("R_tele3");
    }

    IEnumerator timer()
    {
        x5oN = true;
        MoveAway();
        yield return new WaitForSeconds(3f);
        x5oN = false;
        Debug.Log("x5OFF");
        x5Selected = false;
    }


    void MoveAway()
    {
        postionX = -194f;
        postionY = -105f;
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

        

        if (x5Visable)
        {
            MoveIn();
            // Cleared at once so the pickup is repositioned only once per request.
            x5Visable = false;
        }

        if (Resetx5)
        {
            MoveAway();
        }
    }
}
