/*
 * Picks one of twenty tips or quotes at random when the object starts and writes it into the Text
 * component of the assigned object.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessageOfTheDay : MonoBehaviour
{
    /// <summary>
    /// Must carry a UI Text component; otherwise GetComponent returns null and setting .text in
    /// Start throws.
    /// </summary>
    public GameObject text;
    // Start is called before the first frame update
    void Start()
    {
        // Integer Random.Range excludes 21, so each value from 1 to 20 has a 1-in-20 chance. Every
        // value has a branch below, so the label text is always replaced.
        int randomMsg = Random.Range(1, 21);

        if (randomMsg == 1)
        {
            text.GetComponent<Text>().text = "Never dog the boys! -  The Boys.";
        }
        if (randomMsg == 2)
        {
            text.GetComponent<Text>().text = "If your finger is tired, take a\nbreak......or use a differnt one.";
        }
        if (randomMsg == 3)
        {
            text.GetComponent<Text>().text = "'A finger and a thumb can be your very best chum' - Not Dr. Seuss";
        }
        if (randomMsg == 4)
        {
            // This tip matches BlockBehaviour, which adds 10 points when the block is tapped six
            // times before it moves.
            text.GetComponent<Text>().text = "Hitting the block 6 times before it moves gives a 10 point bonus.";
        }
        if (randomMsg == 5)
        {
            text.GetComponent<Text>().text = "Don't answer the phone while ironing.";
        }
        if (randomMsg == 6)
        {
            // The 150 figure matches the first time-bonus threshold in BlockBehaviour.Update.
            text.GetComponent<Text>().text = "150 points spawns a 10 second extra bonus.";
        }
        if (randomMsg == 7)
        {
            text.GetComponent<Text>().text = "Collecting a x2 and a x3 doesn't mean x5.";
        }
        if (randomMsg == 8)
        {
            text.GetComponent<Text>().text = "Have a rest and come back stronger.";
        }
        if (randomMsg == 9)
        {
            text.GetComponent<Text>().text = "Be yourself.";
        }
        if (randomMsg == 10)
        {
            text.GetComponent<Text>().text = "Timers can appear at the start..";
        }
        if (randomMsg == 11)
        {
            text.GetComponent<Text>().text = "The average dog is a nicer person than the average person. – Andy Rooney";
        }
        if (randomMsg == 12)
        {
            text.GetComponent<Text>().text = "Multiplier icons never expire, save them till you need them!";
        }
        if (randomMsg == 13)
        {
            text.GetComponent<Text>().text = "There is no spoon...";
        }
        if (randomMsg == 15)
        {
            text.GetComponent<Text>().text = "Time bonus icons only appear for 2 seconds. Be quick!";
        }
        if (randomMsg == 16)
        {
            text.GetComponent<Text>().text = "Multipliers last for 3 seconds!";
        }
        // Values 16 and 17 set the same tip, so it shows 2 times in 20.
        if (randomMsg == 17)
        {
            text.GetComponent<Text>().text = "Multipliers last for 3 seconds!";
        }
        if (randomMsg == 18)
        {
            text.GetComponent<Text>().text = "x50 Multiplier? Never heard of it.";
        }
        if (randomMsg == 19)
        {
            text.GetComponent<Text>().text = "Ad's may show up once in a while, mans gatta eat!";
        }
        if (randomMsg == 20)
        {
            text.GetComponent<Text>().text = "'Kobe' is for accuracy, 'Yeet' is for distance";
        }
        // These checks are independent ifs, so placing 14 after 20 changes nothing. Value 14
        // shares the text of 20, which gives that tip a 1-in-10 chance.
        if (randomMsg == 14)
        {
            text.GetComponent<Text>().text = "'Kobe' is for accuracy, 'Yeet' is for distance";
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
}
