/*
 * Places a pickup at a random on-screen spot when another script sets timer10Visable, hides it
 * off-screen again after two seconds, and adds ten seconds to BlockBehaviour.timer when pressed.
 * Visibility is driven by static flags read in Update, so any script can show it or force it away.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class timer10 : MonoBehaviour {
    float postionX;
    float postionY;
    public static bool timer10oN;
    public static bool timer10Visable;
    public static bool Reset10;

    public void pressed()
    {
        
        Musicman.PlaySound("mid");
        // Pressing also parks the object off-screen at once, ahead of the vanish coroutine's own
        // MoveAway.
        BlockBehaviour.timer += 10f;
        MoveAway();
    }
    IEnumerator returning()
    {
        yield return new WaitForSeconds(Random.Range(10, 15));
        timer10Visable = true;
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




        if (timer10Visable)
        {
            MoveIn();
            // Cleared right after moving in, so MoveIn and vanish start only once per request.
            timer10Visable = false;
            StartCoroutine("vanish");
        }

        // While Reset10 stays true, the object is pushed off-screen every frame.
        if (Reset10)
        {
            MoveAway();
        }
    }


    IEnumerator vanish ()
    {
        yield return new WaitForSeconds(2f);
        timer10Visable = false;
        MoveAway();
    }
}
