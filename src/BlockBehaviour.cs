/*
 * Runs one timed round of a tapping game. Start zeroes the static score and timer, then launches
 * delayed coroutines that play a cue and raise static visibility flags on the multiplier, bonus
 * and cross classes. Each tap on the block goes to clicked, which adds points scaled by the one
 * multiplier flag left on, counts taps at the current spot and schedules a respawn elsewhere.
 * Update counts the timer down, refreshes the texts, fires one-shot milestone sounds and
 * time-bonus spawns, and colours the block by tap count. When time runs out, Update hides the
 * icons and clears their flags, and Finishup then swaps the score display for the results panel.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class BlockBehaviour : MonoBehaviour
{
    /// <summary>
    /// Running score. clicked and Update add to it; because it is static it keeps its value across
    /// scene loads, so Start must zero it.
    /// </summary>
    [HideInInspector] public static int Counter = 0;

    /// <summary>
    /// Inspector references: block is moved by Respawn and recoloured by Update, timeUI and score
    /// show the countdown and total, and glass1, glass2 and scoreUI are hidden once time is up.
    /// </summary>
    public GameObject block,
                    returnbtn,
                    timeUI,
                    score,
                    glass1,
                    glass2,
                    scoreUI;

    /// <summary>
    /// Seconds left in the round. It is static like Counter and reset to 30 in Start; Update
    /// subtracts frame time while it is positive and clamps it to 0, and clicked only scores while
    /// it is above 0.
    /// </summary>
    public static float timer = 30f;

    /// <summary>
    /// The flags below latch one-shot events in Update. Once a flag is set, its threshold check
    /// stays false for the rest of the scene, so a sound or spawn fires once even though the check
    /// runs every frame.
    /// </summary>
    bool ohyeasound = false;
    bool ohyeasound2 = false;
    bool booyasound = false;
    bool booyasound2 = false;
    bool playsound = false;
    bool endSound = false;
    bool tlsSound = false;
    bool smokinSound = false;
    bool glassSound = false;
    bool kobeSound = false;
    bool yeetSound = false;
    bool wowSound = false;
    bool hailSound = false;
    bool wtfSound = false;
    bool wtfSound2 = false;
    bool wtfSound3 = false;
    bool devilSound = false;
    bool naniSound = false;
    bool godlikeSound = false;
    bool godlikeSound2 = false;
    bool godlikeSound3 = false;
    bool btSound = false;
    bool ggSound = false;
    bool saxoSound = false;
    bool brekSound = false;
    bool shwingSound = false;
    bool wahSound = false;
    bool dwaySound = false;
    bool smellSound = false;
    bool birdSound = false;
    bool fridaySound = false;
    bool heheSound = false;
    bool nekSound = false;
    bool skraSound = false;
    bool chinaSound = false;
    bool nineSound = false;
    bool johnSound = false;
    bool cashSound = false;
    bool deezSound = false;
    bool powerSound = false;
    /// <summary>
    /// Latches for the score thresholds that start timer10rand, one flag per threshold.
    /// </summary>
    bool tenTimer1 = false;
    bool tenTimer2 = false;
    bool tenTimer3 = false;
    bool tenTimer4 = false;
    bool tenTimer5 = false;
    bool tenTimer6 = false;
    bool tenTimer7 = false;
    bool tenTimer8 = false;
    bool tenTimer9 = false;
    bool tenTimer10 = false;
    bool tenTimer11 = false;
    bool tenTimer12 = false;
    bool tenTimer13 = false;
    bool tenTimer14 = false;
    bool tenTimer15 = false;
    bool tenTimer16 = false;
    bool tenTimer17 = false;
    bool tenTimer18 = false;
    bool tenTimer18a = false;
    bool tenTimer19 = false;
    bool tenTimer20 = false;
    bool tenTimer21 = false;
    bool tenTimer22 = false;
    bool tenTimer23 = false;
    bool tenTimer24 = false;
    bool tenTimer25 = false;
    bool tenTimer26 = false;

    public GameObject panel;
    public GameObject playedScored;
    public GameObject SubmitBtn;
    /// <summary>
    /// Icons hidden at time-out (x2 through timer_10) and result widgets (input, message,
    /// messageScore, BackBtn) that Finishup turns on.
    /// </summary>
    public GameObject BackBtn,
                        x2,
                        x3,
                        x5,
                        x8,
                        x10,
                        x50,
                        cross,
                        cross2,
                        p5,
                        p10,
                        p25,
                        timer_10,
                        input,
                        message,
                        messageScore;

    /// <summary>
    /// True from a scoring tap until its delayedRespawn runs, and forced false on every frame after
    /// time-out.
    /// </summary>
    [HideInInspector] public bool click = false;

    float postionX;
    float postionY;

    /// <summary>
    /// Spawn delays in whole seconds, drawn in Start and read by the coroutines. blockedClicked
    /// counts taps since the block last moved.
    /// </summary>
    public int x2Randint,
                x3Randint,
                x5Randint,
                x8Randint,
                x10Randint,
                x50Randint,
                plus5int,
                plus10int,
                plus25int,
                timer10int,
                crossInt,
                cross2Int,
                blockedClicked;



    private void Start()
    {

        // Both statics still hold the previous round's values after a scene reload, so they are
        // reset before any tap can score.
        Counter = 0;
        timer = 30;

        // These Reset flags are set to true by Finishup at the end of a round, so they are cleared
        // here before the new round starts.
        timer10.Reset10 = false;
        plus5.Resetp5 = false;
        plus10.Resetp10 = false;
        plus25.Resetp25 = false;
        x2multi.Resetx2 = false;
        x3multii.Resetx3 = false;
        x5multi.Resetx5 = false;
        x8multi.Resetx8 = false;
        x10multi.Resetx10 = false;
        x50multi.Resetx50 = false;
        Cross.ResetCross = false;
        Cross2.ResetCross = false;


        // The integer ranges exclude their upper bound: x2 appears after 5 to 14 s. x50 waits 80
        // to 199 s, past the 30-second starting timer, so it only fires if the round lasts that
        // long before Finishup stops it.
        x2Randint = Random.Range(5, 15);
        x3Randint = Random.Range(5, 15);
        x5Randint = Random.Range(5, 15);
        x8Randint = Random.Range(5, 60);
        x10Randint = Random.Range(5, 120);
        x50Randint = Random.Range(80, 200);
        plus5int = Random.Range(3, 15);
        plus10int = Random.Range(10, 35);
        plus25int = Random.Range(15, 40);
        timer10int = Random.Range(1, 6);
        crossInt = Random.Range(5, 10);
        cross2Int = Random.Range(10, 30);
       
        //Spawn a + icon after a random time.
        StartCoroutine("x2rand");
        // These are started by string name so that Finishup's StopCoroutine(string) calls can find
        // them. A string must match its method name exactly, or nothing starts and no error is
        // raised.
        StartCoroutine("x3rand");
        StartCoroutine("x5rand");
        StartCoroutine("x8rand");
        StartCoroutine("x10rand");
        StartCoroutine("x50rand");
        StartCoroutine("plus5rand");
        StartCoroutine("plus10rand");
        StartCoroutine("plus25rand");
        StartCoroutine("crossRand");
        StartCoroutine("crossRand2");

    }
    /// <summary>
    /// Every spawn coroutine from here to crossRand2 waits, plays a cue and then sets a static
    /// visibility flag on its icon's class. Each runs once per start.
    /// </summary>
    IEnumerator x2rand()
    {

        yield return new WaitForSeconds(x2Randint);
        Musicman.PlaySound("R_tele3");
        x2multi.x2Visable = true;
    }
    IEnumerator x3rand()
    {

        yield return new WaitForSeconds(x3Randint);
        Musicman.PlaySound("R_tele4");
        x3multii.x3Visable = true;
    }
    IEnumerator x5rand()
    {

        yield return new WaitForSeconds(x5Randint);
        Musicman.PlaySound("R_tele3");
        x5multi.x5Visable = true;
    }
    IEnumerator x8rand()
    {

        yield return new WaitForSeconds(x8Randint);
        Musicman.PlaySound("R_tele4");
        x8multi.x8Visable = true;
    }
    IEnumerator x10rand()
    {

        yield return new WaitForSeconds(x10Randint);
        Musicman.PlaySound("R_tele3");
        x10multi.x10Visable = true;
    }
    IEnumerator x50rand()
    {

        yield return new WaitForSeconds(x50Randint);
        // Unlike the other spawns, this plays a clip through PlayOneShot, with the volumeScale
        // raised by 2 above the source volume.
        Musicman.Audiosrc.PlayOneShot(Musicman.hali, Musicman.Audiosrc.volume + 2f);
        x50multi.x50Visable = true;
    }
    IEnumerator plus5rand()
    {

        yield return new WaitForSeconds(plus5int);
        Musicman.PlaySound("R_tele4");
        plus5.plus5Visable = true;
    }
    IEnumerator plus10rand()
    {

        yield return new WaitForSeconds(plus10int);
        Musicman.PlaySound("R_tele3");
        plus10.plus10Visable = true;
    }
    IEnumerator plus25rand()
    {

        yield return new WaitForSeconds(plus25int);
        Musicman.PlaySound("R_tele4");
        plus25.plus25Visable = true;
    }
    /// <summary>
    /// This is started from Update at score thresholds rather than from Start, with a fixed
    /// one-second wait. Thresholds crossed in quick succession therefore have several of these in
    /// flight at once.
    /// </summary>
    IEnumerator timer10rand()
    {


        yield return new WaitForSeconds(1f);
        Musicman.PlaySound("R_tele4");
        timer10.timer10Visable = true;
    }
    IEnumerator crossRand()
    {


        yield return new WaitForSeconds(crossInt);
        Musicman.PlaySound("R_tele3");
        Cross.crossVisable = true;
    }
    IEnumerator crossRand2()
    {


        yield return new WaitForSeconds(cross2Int);
        Musicman.PlaySound("R_tele3");
        Cross2.crossVisable = true;
    }
    /// <summary>
    /// Tap handler for the block. Taps score only while time remains; after time-out they just play
    /// the "no" cue.
    /// </summary>
    public void clicked()
    {
        if (timer > 0)
        {
            Debug.Log("clicked");
            // Reset to 0 by Respawn when the block moves, or by Update after the sixth tap.
            blockedClicked = blockedClicked + 1;
            click = true;
            
                // These checks make at most one multiplier stay on, and the earliest check wins.
                // For example, with x2 and x5 both on, the x2 block clears x5, the x5 check then
                // fails, and the tap scores 2.
                if (x2multi.x2oN)
                {
                    x3multii.x3oN = false;
                    x5multi.x5oN = false;
                    x8multi.x8oN = false;
                    x10multi.x10oN = false;
                    x50multi.x50oN = false;
                }
                if (x3multii.x3oN)
                {
                    x2multi.x2oN = false;
                    x5multi.x5oN = false;
                    x8multi.x8oN = false;
                    x10multi.x10oN = false;
                    x50multi.x50oN = false;
                }
                if (x5multi.x5oN)
                {
                    x2multi.x2oN = false;
                    x3multii.x3oN = false;
                    x8multi.x8oN = false;
                    x10multi.x10oN = false;
                    x50multi.x50oN = false;
                }
                if (x8multi.x8oN)
                {
                    x2multi.x2oN = false;
                    x3multii.x3oN = false;
                    x5multi.x5oN = false;
                    x10multi.x10oN = false;
                    x50multi.x50oN = false;
                }
                if (x10multi.x10oN)
                {
                    x2multi.x2oN = false;
                    x3multii.x3oN = false;
                    x5multi.x5oN = false;
                    x8multi.x8oN = false;
                    x50multi.x50oN = false;
                }
                if (x50multi.x50oN)
                {
                    x2multi.x2oN = false;
                    x3multii.x3oN = false;
                    x5multi.x5oN = false;
                    x8multi.x8oN = false;
                    x10multi.x10oN = false;
                }
                

                // Because at most one flag survived the checks above, exactly one of these
                // branches adds: 1 with no multiplier, otherwise the multiplier's value.
                if (!x2multi.x2oN && !x3multii.x3oN && !x5multi.x5oN && !x8multi.x8oN && !x10multi.x10oN && !x50multi.x50oN)
                {
                    Counter = Counter + 1;
                }
                if (x2multi.x2oN && !x10multi.x10oN && !x8multi.x8oN && !x3multii.x3oN && !x5multi.x5oN && !x50multi.x50oN)
                {
                    Counter = Counter + 2;
                }
                if (x3multii.x3oN && !x10multi.x10oN && !x8multi.x8oN && !x2multi.x2oN && !x5multi.x5oN && !x50multi.x50oN)
                {
                    Counter = Counter + 3;
                }
                if (x5multi.x5oN && !x10multi.x10oN && !x8multi.x8oN && !x2multi.x2oN && !x3multii.x3oN && !x50multi.x50oN)
                {
                    Counter = Counter + 5;
                }
                if (x8multi.x8oN && !x10multi.x10oN && !x2multi.x2oN && !x3multii.x3oN && !x5multi.x5oN && !x50multi.x50oN)
                {
                    Counter = Counter + 8;
                }
                if (x10multi.x10oN && !x8multi.x8oN && !x2multi.x2oN && !x3multii.x3oN && !x5multi.x5oN && !x50multi.x50oN)
                {
                    Counter = Counter + 10;
                }
                if (x50multi.x50oN && !x10multi.x10oN && !x8multi.x8oN && !x2multi.x2oN && !x3multii.x3oN && !x5multi.x5oN)
                {
                    Counter = Counter + 50;
                }

                // click was just set, so this always runs. Every tap starts its own
                // delayedRespawn, and the first one to finish moves the block and zeroes
                // blockedClicked. Six taps therefore have to land within at most 0.9 s of the
                // first tap.
                if (click == true)
                {
                    Musicman.PlaySound("yes");
                    StartCoroutine("delayedRespawn");
                    
                }
                // Only the cue plays here; the 10-point bonus for six taps is added in Update.
                if (click && blockedClicked == 6)
                {
                    Musicman.PlaySound("top");
                }

           
            
            
        }
        else if (timer <= 0)
        {
            
            Musicman.PlaySound("no");
        }
    }

    public void Respawn()
    {
        // Float Random.Range includes both ends: x lies in -2.25 to 2.32, and y falls between
        // -4.17 and 4 even though its bounds are given high to low.
        postionX = Random.Range(-2.25f, 2.32f);
        postionY = Random.Range(4f, -4.17f);

        Vector2 position = new Vector2(postionX, postionY);
        block.transform.position = position;
        // A new position starts a new six-tap run.
        blockedClicked = 0;
    }
    IEnumerator delayedRespawn()
    {

        // A random pause of 0.65 to 0.9 s before the block moves; this pause is the window for the
        // six-tap bonus.
        yield return new WaitForSeconds(Random.Range(0.65f, 0.9f));
        click = false;

        Respawn();
    }

    private void Update()
    {
        // The result texts are kept current every frame so the panel shown by Finishup holds the
        // final score. A negative Counter matches neither of the first two branches and leaves
        // messageScore unchanged.
        if (Counter >= 1)
        {
            messageScore.GetComponent<Text>().text = Counter.ToString() + " points.";
        }
        if (Counter == 0)
        {
            messageScore.GetComponent<Text>().text = Counter.ToString() + " points.....";
            message.GetComponent<Text>().text = "What the fuck was that?";

        }
        else
        {
            message.GetComponent<Text>().text = "Well done, you scored \n\n\nEnter a name below to get on the scoreboard!";
        }
        if (timer > 0)
        {
            timer -= Time.deltaTime;
            // F0 rounds to a whole number, so 29.6 seconds shows as "30".
            timeUI.GetComponent<Text>().text = timer.ToString("F0");
            score.GetComponent<Text>().text = Counter.ToString();
        }
        // Each threshold starts one time-bonus spawn. The seven checks up to 700 also require time
        // left, but the checks from 800 up do not. Both of the last two use 5050, so crossing it
        // starts two spawns in the same frame. A jump from 145 to 195 under x50 crosses 150 and
        // starts the first one.
        if (Counter > 150 && timer > 0 && !tenTimer1)
        {
            StartCoroutine("timer10rand");
            tenTimer1 = true;
        }
        if (Counter > 200 && timer > 0 && !tenTimer2)
        {
            StartCoroutine("timer10rand");
            tenTimer2 = true;
        }
        if (Counter > 300 && timer > 0 && !tenTimer3)
        {
            StartCoroutine("timer10rand");
            tenTimer3 = true;
        }
        if (Counter > 400 && timer > 0 && !tenTimer4)
        {
            StartCoroutine("timer10rand");
            tenTimer4 = true;
        }
        if (Counter > 500 && timer > 0 && !tenTimer5)
        {
            StartCoroutine("timer10rand");
            tenTimer5 = true;
        }
        if (Counter > 600 && timer > 0 && !tenTimer6)
        {
            StartCoroutine("timer10rand");
            tenTimer6 = true;
        }

        if (Counter > 700 && !tenTimer7 && timer > 0)
        {
            StartCoroutine("timer10rand");
            tenTimer7 = true;
        }
        if (Counter > 800 && !tenTimer8)
        {
            StartCoroutine("timer10rand");
            tenTimer8 = true;
        }
        if (Counter > 900 && !tenTimer9)
        {
            StartCoroutine("timer10rand");
            tenTimer9 = true;
        }
        if (Counter > 1000 && !tenTimer10)
        {
            StartCoroutine("timer10rand");
            tenTimer10 = true;
        }
        if (Counter > 1125 && !tenTimer11)
        {
            StartCoroutine("timer10rand");
            tenTimer11 = true;
        }
        if (Counter > 1250 && !tenTimer12)
        {
            StartCoroutine("timer10rand");
            tenTimer12 = true;
        }
        if (Counter > 1400 && !tenTimer13)
        {
            StartCoroutine("timer10rand");
            tenTimer13 = true;
        }
        if (Counter > 1500 && !tenTimer14)
        {
            StartCoroutine("timer10rand");
            tenTimer14 = true;
        }
        if (Counter > 1700 && !tenTimer15)
        {
            StartCoroutine("timer10rand");
            tenTimer15 = true;
        }
        if (Counter > 1850 && !tenTimer16)
        {
            StartCoroutine("timer10rand");
            tenTimer16 = true;
        }
        if (Counter > 2000 && !tenTimer17)
        {
            StartCoroutine("timer10rand");
            tenTimer17 = true;
        }
        if (Counter > 2300 && !tenTimer18)
        {
            StartCoroutine("timer10rand");
            tenTimer18 = true;
        }
        if (Counter > 2500 && !tenTimer18a)
        {
            StartCoroutine("timer10rand");
            tenTimer18a = true;
        }
        if (Counter > 2700 && !tenTimer19)
        {
            StartCoroutine("timer10rand");
            tenTimer19 = true;
        }
        if (Counter > 3000 && !tenTimer20)
        {
            StartCoroutine("timer10rand");
            tenTimer20 = true;
        }
        if (Counter > 3200 && !tenTimer21)
        {
            StartCoroutine("timer10rand");
            tenTimer21 = true;
        }
        if (Counter > 3500 && !tenTimer22)
        {
            StartCoroutine("timer10rand");
            tenTimer22 = true;
        }
        if (Counter > 4700 && !tenTimer23)
        {
            StartCoroutine("timer10rand");
            tenTimer23 = true;
        }
        if (Counter > 4900 && !tenTimer24)
        {
            StartCoroutine("timer10rand");
            tenTimer24 = true;
        }
        if (Counter > 5050 && !tenTimer25)
        {
            StartCoroutine("timer10rand");
            tenTimer25 = true;
        }
        if (Counter > 5050 && !tenTimer26)
        {
            StartCoroutine("timer10rand");
            tenTimer26 = true;
        }

        // This block runs on every frame once time is up. It clamps the timer, starts a Finishup,
        // and hides and clears the static icon flags so that no multiplier stays on into the next
        // round.
        if (timer <= 0)
        {
            timer = 0;

            StartCoroutine("Finishup");

            click = false;


            // endSound keeps the buzzer to a single play even though this block repeats every
            // frame.
            if (!endSound)
            {
                Musicman.Audiosrc.PlayOneShot(Musicman.buzz, Musicman.Audiosrc.volume);
                endSound = true;
            }



            x2.SetActive(false);
            x3.SetActive(false);
            x5.SetActive(false);
            x8.SetActive(false);
            x10.SetActive(false);
            x50.SetActive(false);
            p5.SetActive(false);
            p10.SetActive(false);
            p25.SetActive(false);
            cross.SetActive(false);
            cross2.SetActive(false);
            timer_10.SetActive(false);
            glass1.SetActive(false);
            glass2.SetActive(false);
            x2multi.x2oN = false;
            x2multi.x2Visable = false;
            x3multii.x3oN = false;
            x3multii.x3Visable = false;
            x5multi.x5oN = false;
            x5multi.x5Visable = false;
            x8multi.x8oN = false;
            x8multi.x8Visable = false;
            x10multi.x10oN = false;
            x10multi.x10Visable = false;
            x50multi.x50oN = false;
            x50multi.x50Visable = false;
            Cross.crossOn = false;
            Cross.crossVisable = false;
            Cross2.crossOn = false;
            Cross2.crossVisable = false;
            plus10.plus10oN = false;
            plus10.plus10Visable = false;
            plus5.plus5oN = false;
            plus5.plus5Visable = false;


        }
        // Milestones use >= and are latched. A jump that crosses several thresholds plays all of
        // them in one frame: 860 to 1010 plays both the 900 and the 1000 clips. The added number
        // raises PlayOneShot's volumeScale above the source volume.
        if (Counter >= 50 && !booyasound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.BOOYAH, Musicman.Audiosrc.volume);
            booyasound = true;
        }

        if (Counter >= 100 && !smokinSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.smokin, Musicman.Audiosrc.volume);
            smokinSound = true;
        }

        if (Counter >= 150 && !tlsSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.tls, Musicman.Audiosrc.volume + 1f);
            tlsSound = true;
        }
        if (Counter >= 200 && !ohyeasound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.ohyeah, Musicman.Audiosrc.volume + 1f);
            ohyeasound = true;
        }
        if (Counter >= 250 && !nekSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.nek, Musicman.Audiosrc.volume + 2f);
            nekSound = true;
        }
        if (Counter >= 300 && !yeetSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.yeet, Musicman.Audiosrc.volume + 2f);
            yeetSound = true;
        }
        if (Counter >= 350 && !wowSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.wow, Musicman.Audiosrc.volume);
            wowSound = true;
        }
        if (Counter >= 400 && !kobeSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.kobe, Musicman.Audiosrc.volume);
            kobeSound = true;
        }
        if (Counter >= 450 && !naniSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.nani, Musicman.Audiosrc.volume + 1f);
            naniSound = true;
        }
        if (Counter >= 500 && !devilSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.devil, Musicman.Audiosrc.volume);
            devilSound = true;
        }
        if (Counter >= 550 && !dwaySound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.deway, Musicman.Audiosrc.volume + 1f);
            dwaySound = true;
        }
        if (Counter >= 600 && !btSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.bt, Musicman.Audiosrc.volume + 1f);
            btSound = true;
        }
        if (Counter >= 650 && !deezSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.deez, Musicman.Audiosrc.volume);
            deezSound = true;
        }
        if (Counter >= 700 && !hailSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.hail, Musicman.Audiosrc.volume);
            hailSound = true;
        }
        if (Counter >= 800 && !brekSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.brek, Musicman.Audiosrc.volume);
            brekSound = true;
        }
        if (Counter >= 850 && !cashSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.cash, Musicman.Audiosrc.volume + 1f);
            cashSound = true;
        }
        if (Counter >= 900 && !godlikeSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.godlike, Musicman.Audiosrc.volume);
            godlikeSound = true;
        }
        if (Counter >= 1000 && !wtfSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.wtf, Musicman.Audiosrc.volume + 1f);
            wtfSound = true;
        }
        if (Counter >= 1100 && !smellSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.smell, Musicman.Audiosrc.volume + 1f);
            smellSound = true;
        }
        if (Counter >= 1200 && !birdSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.bird, Musicman.Audiosrc.volume + 1f);
            birdSound = true;
        }
        if (Counter >= 1300 && !fridaySound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.friday, Musicman.Audiosrc.volume);
            fridaySound = true;
        }
        if (Counter >= 1400 && !heheSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.hehe, Musicman.Audiosrc.volume);
            heheSound = true;
        }
        if (Counter >= 1450 && !johnSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.john, Musicman.Audiosrc.volume);
            johnSound = true;
        }
        if (Counter >= 1500 && !shwingSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.schwing, Musicman.Audiosrc.volume);
            shwingSound = true;
        }
        if (Counter >= 1600 && !skraSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.skra, Musicman.Audiosrc.volume + 1f);
            skraSound = true;
        }
        if (Counter >= 1700 && !chinaSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.china, Musicman.Audiosrc.volume);
            chinaSound = true;
        }
        if (Counter >= 1800 && !ggSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.gg, Musicman.Audiosrc.volume);
            ggSound = true;
        }
        if (Counter >= 1900 && !godlikeSound2)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.godlike, Musicman.Audiosrc.volume);
            godlikeSound2 = true;
        }
        if (Counter >= 2000 && !powerSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.power, Musicman.Audiosrc.volume + 2f);
            powerSound = true;
        }
        if (Counter >= 2100 && !wtfSound2)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.wtf, Musicman.Audiosrc.volume);
            wtfSound2 = true;
        }
        if (Counter >= 3000 && !wtfSound3)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.wtf, Musicman.Audiosrc.volume + 2f);
            wtfSound3 = true;
        }
        if (Counter >= 9000 && !nineSound)
        {
            Musicman.Audiosrc.PlayOneShot(Musicman.nine, Musicman.Audiosrc.volume + 1f);
            nineSound = true;
        }
        // The block's colour follows the tap count. 0 is the base colour RGB 61,168,141 scaled to
        // the 0–1 range, then taps 1 to 6 step through red, yellow, green, yellow, red and yellow.
        if (blockedClicked == 0)
        {
            block.GetComponent<Image>().color = new Color(61f / 255f, 168f / 255f, 141f / 255f);
        }
        if (blockedClicked == 1)
        {

            block.GetComponent<Image>().color = Color.red;
        }
        if (blockedClicked == 2)
        {

            block.GetComponent<Image>().color = Color.yellow;
        }
        if (blockedClicked == 3)
        {

            block.GetComponent<Image>().color = Color.green;
        }
        if (blockedClicked == 4)
        {

            block.GetComponent<Image>().color = Color.yellow;
        }
        if (blockedClicked == 5)
        {

            block.GetComponent<Image>().color = Color.red;
        }
        if (blockedClicked == 6)
        {

            block.GetComponent<Image>().color = Color.yellow;

            // A flat 10 points that no multiplier scales. Zeroing the count returns the block to
            // its base colour on the next frame and starts a new six-tap run at the same spot.
            Counter = Counter + 10;
            blockedClicked = 0;


        }
    }
    IEnumerator smash()
    {
        int smachRand = Random.Range(0, 3);
        yield return new WaitForSeconds(3f);
        if (smachRand == 1)
        {
            glass1.SetActive(true);
            if (!glassSound)
            {
                Musicman.Audiosrc.PlayOneShot(Musicman.breaksound, Musicman.Audiosrc.volume);
                glassSound = true;
            }
        }
        if (smachRand == 2)
        {
            glass2.SetActive(true);
            if (!glassSound)
            {
                Musicman.Audiosrc.PlayOneShot(Musicman.breaksound, Musicman.Audiosrc.volume);
                glassSound = true;
            }
        }
    }

    /// <summary>
    /// Update starts this on every frame after time-out, and each instance acts 3 s later. It plays
    /// the "wah" clip once if the score is zero or below, raises the Reset flags that Start clears,
    /// replaces the score display with the name-entry results panel, and stops spawn coroutines by
    /// name.
    /// </summary>
    IEnumerator Finishup()
    {
        yield return new WaitForSeconds(3f);

        if (Counter <= 0 && timer <= 0)
        {
            if (!wahSound)
            {
                Musicman.Audiosrc.PlayOneShot(Musicman.wah, Musicman.Audiosrc.volume);
                wahSound = true;
            }
        }
        timer10.Reset10 = true;
        plus5.Resetp5 = true;
        plus10.Resetp10 = true;
        plus25.Resetp25 = true;
        x2multi.Resetx2 = true;
        x3multii.Resetx3 = true;
        x5multi.Resetx5 = true;
        x8multi.Resetx8 = true;
        x10multi.Resetx10 = true;
        Cross.ResetCross = true;
        scoreUI.SetActive(false);
        returnbtn.SetActive(false);

        panel.SetActive(true);
        input.SetActive(true);
        SubmitBtn.SetActive(true);
        BackBtn.SetActive(true);
        playedScored.SetActive(true);
        message.SetActive(true);
        messageScore.SetActive(true);
        StopCoroutine("x2rand");
        StopCoroutine("x3rand");
        StopCoroutine("x5rand");
        StopCoroutine("x8rand");
        StopCoroutine("x10rand");
        StopCoroutine("x8rand");
        StopCoroutine("x50rand");
        StopCoroutine("plus5rand");
        StopCoroutine("plus10rand");
        StopCoroutine("plus25rand");
        StopCoroutine("crossRand");
    }
}
