/*
 * Runs a clicker-style mining loop whose lasting state is kept in PlayerPrefs. Clicking the coin
 * adds to the "balbit" balance, and EverySecond adds a per-second amount for each of the eight
 * slots "zan1" to "zan8" according to the code stored in that slot. Update rounds both balances
 * every frame, writes them back and copies them into the five Text fields. LoadGame rebuilds the
 * card objects and the active scene from the stored values; it runs from Start and again whenever
 * another writer sets "call" to 1. Three keys reset or overwrite the stored values.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class BitClick : MonoBehaviour {

    public GameObject bitcoin;
    public GameObject gtx1060;
    public GameObject gtx1080;
    public GameObject asic;
    public GameObject new_card;
    /// <summary>
    /// set1 to set4 and conf1 to conf4 are paired by number: for the chosen scene LoadGame hides
    /// the set object and shows the conf object, and for the other three it shows the set objects.
    /// </summary>
    public GameObject set1;
    public GameObject set2;
    public GameObject set3;
    public GameObject set4;
    public GameObject conf1;
    public GameObject conf2;
    public GameObject conf3;
    public GameObject conf4;
    /// <summary>
    /// forest, city, blue and bigcity are the backgrounds chosen by "is1", "is2", "is3" and "is4"
    /// respectively; LoadGame leaves only the matching one active.
    /// </summary>
    public GameObject forest;
    public GameObject city;
    public GameObject blue;
    public GameObject bigcity;
    public Text balance;
    public Text balance1;
    public Text balancedol;
    public Text balancedol1;
    public Text balancedol2;
    /// <summary>
    /// score and dol are working copies used while rounding; the values in PlayerPrefs are the ones
    /// that persist and that Update displays.
    /// </summary>
    private double score;
    private double dol;
    private int touches;
    public AudioSource click;




    /// <summary>
    /// Counts coin clicks; Update sets it back to 0 once it passes 180.
    /// </summary>
    private int advclick;
    private bool isSeen;
    /// <summary>
    /// card holds the spawned object for each slot: indices 0 to 7 belong to "zan1" to "zan8", and
    /// an entry stays null until that slot has been filled by LoadGame.
    /// </summary>
    GameObject[] card = new GameObject[8];
    GameObject[] bitposit = new GameObject[8];
    /// <summary>
    /// Per-second amounts added to "balbit" for each slot whose code is 1.1f, 1.2f, 1.3f or 1.4f,
    /// in that order. With one slot at 1.2f and two at 1.1f, each tick adds 0.0003 + 0.0001 +
    /// 0.0001 = 0.0005.
    /// </summary>
    float gtx1060earn = 0.0001f;
    float gtx1080earn = 0.0003f;
    float asicearn = 0.0005f;
    float new_cardearn = 0.0005f;












    /// <summary>
    /// LoadGame runs first so the cards and scene exist before the first tick; InvokeRepeating with
    /// zero delay then calls EverySecond right away and once a second after that, independent of
    /// frame rate.
    /// </summary>
    void Start() {
        LoadGame();
        InvokeRepeating("EverySecond", 0f, 1f);
        Debug.Log("Ready");
        advclick = 0;
    }

    /// <summary>
    /// Unity calls this only when the press and the release both land on this object's collider, so
    /// dragging off the coin earns nothing. Each click adds 10 / 100000 = 0.0001 to the stored
    /// balance.
    /// </summary>
    void OnMouseUpAsButton() {


        click.Play();
        PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + (float)10 / 100000);
        score = PlayerPrefs.GetFloat("balbit");
        // Float addition can leave a value such as 0.00039999; rounding to four places, away from
        // zero, snaps it to 0.0004 before it is stored again.
        score = Math.Round(score, 4, System.MidpointRounding.AwayFromZero);
        PlayerPrefs.SetFloat("balbit", (float)score);

        balance.text = PlayerPrefs.GetFloat("balbit") + " BTC";
        balance1.text = PlayerPrefs.GetFloat("balbit") + " BTC";
        advclick += 1;

    }

    /// <summary>
    /// OnMouseDown shrinks the coin by 0.3 on x and y and OnMouseUp grows it back by the same
    /// amount, so the two changes must stay equal or the coin's size drifts with each press.
    /// </summary>
    void OnMouseDown() {
        bitcoin.transform.localScale = new Vector3
       (bitcoin.transform.localScale.x - 0.3f, bitcoin.transform.localScale.y - 0.3f, bitcoin.transform.localScale.z);
    }
    void OnMouseUp() {
        bitcoin.transform.localScale = new Vector3
       (bitcoin.transform.localScale.x + 0.3f, bitcoin.transform.localScale.y + 0.3f, bitcoin.transform.localScale.z);
    }

    /// <summary>
    /// Both balances are re-read every frame, so amounts written by EverySecond or by other scripts
    /// appear within one frame; "balbit" is kept to four decimals and "baldol" to two.
    /// </summary>
    void Update() {
        score = PlayerPrefs.GetFloat("balbit");
        score = Math.Round(score, 4, System.MidpointRounding.AwayFromZero);
        PlayerPrefs.SetFloat("balbit", (float)score);

        dol = PlayerPrefs.GetFloat("baldol");
        dol = Math.Round(dol, 2, System.MidpointRounding.AwayFromZero);
        PlayerPrefs.SetFloat("baldol", (float)dol);

        balance.text = PlayerPrefs.GetFloat("balbit") + " BTC";
        balance1.text = PlayerPrefs.GetFloat("balbit") + " BTC";
        balancedol.text = PlayerPrefs.GetFloat("baldol") + " USD";
        balancedol1.text = PlayerPrefs.GetFloat("baldol") + " USD";
        balancedol2.text = PlayerPrefs.GetFloat("baldol") + " USD";

        // W zeroes both balances and E sets the dollar balance to 100000.
        if (Input.GetKeyDown(KeyCode.W)) {
            Debug.Log("rebooted:)");
            PlayerPrefs.SetFloat("balbit", 0);
            PlayerPrefs.SetFloat("baldol", 0);
            score = 0;
        }
        if (Input.GetKeyDown(KeyCode.E)) {
            Debug.Log("boosted:)");
            PlayerPrefs.SetFloat("baldol", 100000);

        }
        // Q empties every slot and the "ib2" to "ib4" keys; because the slot checks further down
        // run later in this same frame, every card object is removed at once.
        if (Input.GetKeyDown(KeyCode.Q)) {

            Debug.Log("rest");
            PlayerPrefs.SetFloat("ib2", 0);
            PlayerPrefs.SetFloat("ib3", 0);
            PlayerPrefs.SetFloat("ib4", 0);
            PlayerPrefs.SetFloat("zan1", 0);
            PlayerPrefs.SetFloat("zan2", 0);
            PlayerPrefs.SetFloat("zan3", 0);
            PlayerPrefs.SetFloat("zan4", 0);
            PlayerPrefs.SetFloat("zan5", 0);
            PlayerPrefs.SetFloat("zan6", 0);
            PlayerPrefs.SetFloat("zan7", 0);
            PlayerPrefs.SetFloat("zan8", 0);

            Debug.Log("rest");
        }

        // While advclick stays at exactly 100 this branch runs every frame, logging "Ready" each
        // time until the next click.
        if (advclick == 100) {
            isSeen = false;
            Debug.Log("Ready");
        }
        // After click 181 the counter wraps back to 0.
        if (advclick > 180) {

            advclick = 0;
            Debug.Log("See");
            isSeen = false;
        }

        // A slot stored as 0 loses its object here, so another script can empty a slot just by
        // writing 0, without calling LoadGame.
        if (PlayerPrefs.GetFloat("zan1") == 0) {
            Destroy(card[0]);
        }
        if (PlayerPrefs.GetFloat("zan2") == 0) {
            Destroy(card[1]);

        }
        if (PlayerPrefs.GetFloat("zan3") == 0) {
            Destroy(card[2]);
        }
        if (PlayerPrefs.GetFloat("zan4") == 0) {
            Destroy(card[3]);
        }
        if (PlayerPrefs.GetFloat("zan5") == 0) {
            Destroy(card[4]);
        }
        if (PlayerPrefs.GetFloat("zan6") == 0) {
            Destroy(card[5]);
        }
        if (PlayerPrefs.GetFloat("zan7") == 0) {
            Destroy(card[6]);
        }
        if (PlayerPrefs.GetFloat("zan8") == 0) {
            Destroy(card[7]);
        }
    }





    /// <summary>
    /// Another script asks for a full rebuild by setting "call" to 1; clearing the flag after
    /// LoadGame means each request triggers one rebuild, at most about a second later.
    /// </summary>
    void EverySecond() {
        if (PlayerPrefs.GetFloat("call") == 1) {
            LoadGame();
            PlayerPrefs.SetFloat("call", 0);
        }



        // Each slot is compared exactly with the four codes, so a slot holding any other nonzero
        // value earns nothing here and gets no card in LoadGame.
        if (PlayerPrefs.GetFloat("zan1") == 1.1f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1060earn);
        }
        if (PlayerPrefs.GetFloat("zan2") == 1.1f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1060earn);
        }
        if (PlayerPrefs.GetFloat("zan3") == 1.1f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1060earn);
        }
        if (PlayerPrefs.GetFloat("zan4") == 1.1f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1060earn);
        }
        if (PlayerPrefs.GetFloat("zan5") == 1.1f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1060earn);
        }
        if (PlayerPrefs.GetFloat("zan6") == 1.1f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1060earn);
        }
        if (PlayerPrefs.GetFloat("zan7") == 1.1f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1060earn);
        }
        if (PlayerPrefs.GetFloat("zan8") == 1.1f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1060earn);
        }

        if (PlayerPrefs.GetFloat("zan1") == 1.2f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1080earn);
        }
        if (PlayerPrefs.GetFloat("zan2") == 1.2f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1080earn);
        }
        if (PlayerPrefs.GetFloat("zan3") == 1.2f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1080earn);
        }
        if (PlayerPrefs.GetFloat("zan4") == 1.2f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1080earn);
        }
        if (PlayerPrefs.GetFloat("zan5") == 1.2f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1080earn);
        }
        if (PlayerPrefs.GetFloat("zan6") == 1.2f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1080earn);
        }
        if (PlayerPrefs.GetFloat("zan7") == 1.2f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1080earn);
        }
        if (PlayerPrefs.GetFloat("zan8") == 1.2f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + gtx1080earn);
        }

        if (PlayerPrefs.GetFloat("zan1") == 1.3f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + asicearn);
        }
        if (PlayerPrefs.GetFloat("zan2") == 1.3f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + asicearn);
        }
        if (PlayerPrefs.GetFloat("zan3") == 1.3f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + asicearn);
        }
        if (PlayerPrefs.GetFloat("zan4") == 1.3f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + asicearn);
        }
        if (PlayerPrefs.GetFloat("zan5") == 1.3f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + asicearn);
        }
        if (PlayerPrefs.GetFloat("zan6") == 1.3f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + asicearn);
        }
        if (PlayerPrefs.GetFloat("zan7") == 1.3f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + asicearn);
        }
        if (PlayerPrefs.GetFloat("zan8") == 1.3f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + asicearn);
        }

        if (PlayerPrefs.GetFloat("zan1") == 1.4f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + new_cardearn);
        }
        if (PlayerPrefs.GetFloat("zan2") == 1.4f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + new_cardearn);
        }
        if (PlayerPrefs.GetFloat("zan3") == 1.4f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + new_cardearn);
        }
        if (PlayerPrefs.GetFloat("zan4") == 1.4f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + new_cardearn);
        }
        if (PlayerPrefs.GetFloat("zan5") == 1.4f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + new_cardearn);
        }
        if (PlayerPrefs.GetFloat("zan6") == 1.4f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + new_cardearn);
        }
        if (PlayerPrefs.GetFloat("zan7") == 1.4f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + new_cardearn);
        }
        if (PlayerPrefs.GetFloat("zan8") == 1.4f) {
            PlayerPrefs.SetFloat("balbit", PlayerPrefs.GetFloat("balbit") + new_cardearn);
        }

    }
    /// <summary>
    /// Shows the rounded balance but, unlike Update, does not write it back to PlayerPrefs.
    /// </summary>
    public void LoadGame() {
        score = PlayerPrefs.GetFloat("balbit");
        score = Math.Round(score, 4, System.MidpointRounding.AwayFromZero);





        balance.text = score + " BTC";
        balance1.text = score + " BTC";



        // Every slot's old object is destroyed before re-instantiating, so a reload leaves one card
        // per filled slot.
        foreach (GameObject old in card) {
            Destroy(old);
        }

        // Slots 1 to 4 form the top row at y -1.05 and slots 5 to 8 the bottom row at y -2.15,
        // with x going from -1.1 to 2.2 in steps of 1.1 and z always 19; slot 6, for example, is
        // placed at (0, -2.15, 19).
        if (PlayerPrefs.GetFloat("zan1") == 1.1f) {
            card[0] = Instantiate(gtx1060, new Vector3(-1.1f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan2") == 1.1f) {
            card[1] = Instantiate(gtx1060, new Vector3(0f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan3") == 1.1f) {
            card[2] = Instantiate(gtx1060, new Vector3(1.1f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan4") == 1.1f) {
            card[3] = Instantiate(gtx1060, new Vector3(2.2f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan5") == 1.1f) {
            card[4] = Instantiate(gtx1060, new Vector3(-1.1f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan6") == 1.1f) {
            card[5] = Instantiate(gtx1060, new Vector3(0f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan7") == 1.1f) {
            card[6] = Instantiate(gtx1060, new Vector3(1.1f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan8") == 1.1f) {
            card[7] = Instantiate(gtx1060, new Vector3(2.2f, -2.15f, 19), Quaternion.identity);
        }


        // These blocks run after the 1.1f ones, but a slot can match only one code, so each slot
        // gets at most one card.
        if (PlayerPrefs.GetFloat("zan1") == 1.2f) {
            card[0] = Instantiate(gtx1080, new Vector3(-1.1f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan2") == 1.2f) {
            card[1] = Instantiate(gtx1080, new Vector3(0f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan3") == 1.2f) {
            card[2] = Instantiate(gtx1080, new Vector3(1.1f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan4") == 1.2f) {
            card[3] = Instantiate(gtx1080, new Vector3(2.2f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan5") == 1.2f) {
            card[4] = Instantiate(gtx1080, new Vector3(-1.1f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan6") == 1.2f) {
            card[5] = Instantiate(gtx1080, new Vector3(0f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan7") == 1.2f) {
            card[6] = Instantiate(gtx1080, new Vector3(1.1f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan8") == 1.2f) {
            card[7] = Instantiate(gtx1080, new Vector3(2.2f, -2.15f, 19), Quaternion.identity);
        }

        if (PlayerPrefs.GetFloat("zan1") == 1.3f) {
            card[0] = Instantiate(asic, new Vector3(-1.1f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan2") == 1.3f) {
            card[1] = Instantiate(asic, new Vector3(0f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan3") == 1.3f) {
            card[2] = Instantiate(asic, new Vector3(1.1f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan4") == 1.3f) {
            card[3] = Instantiate(asic, new Vector3(2.2f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan5") == 1.3f) {
            card[4] = Instantiate(asic, new Vector3(-1.1f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan6") == 1.3f) {
            card[5] = Instantiate(asic, new Vector3(0f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan7") == 1.3f) {
            card[6] = Instantiate(asic, new Vector3(1.1f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan8") == 1.3f) {
            card[7] = Instantiate(asic, new Vector3(2.2f, -2.15f, 19), Quaternion.identity);
        }


        if (PlayerPrefs.GetFloat("zan1") == 1.4f) {
            card[0] = Instantiate(new_card, new Vector3(-1.1f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan2") == 1.4f) {
            card[1] = Instantiate(new_card, new Vector3(0f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan3") == 1.4f) {
            card[2] = Instantiate(new_card, new Vector3(1.1f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan4") == 1.4f) {
            card[3] = Instantiate(new_card, new Vector3(2.2f, -1.05f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan5") == 1.4f) {
            card[4] = Instantiate(new_card, new Vector3(-1.1f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan6") == 1.4f) {
            card[5] = Instantiate(new_card, new Vector3(0f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan7") == 1.4f) {
            card[6] = Instantiate(new_card, new Vector3(1.1f, -2.15f, 19), Quaternion.identity);
        }
        if (PlayerPrefs.GetFloat("zan8") == 1.4f) {
            card[7] = Instantiate(new_card, new Vector3(2.2f, -2.15f, 19), Quaternion.identity);
        }



        // If several "is" flags are 1, the later block wins, so "is4" overrides the rest; if none
        // is 1, every set, conf and background object keeps the state it already has.
        if (PlayerPrefs.GetFloat("is1") == 1) {
            set2.gameObject.SetActive(true);
            set3.gameObject.SetActive(true);
            set4.gameObject.SetActive(true);
            set1.gameObject.SetActive(false);
            conf2.gameObject.SetActive(false);
            conf3.gameObject.SetActive(false);
            conf4.gameObject.SetActive(false);
            conf1.gameObject.SetActive(true);
            bigcity.gameObject.SetActive(false);
            blue.gameObject.SetActive(false);
            city.gameObject.SetActive(false);
            forest.gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetFloat("is2") == 1) {
            set1.gameObject.SetActive(true);
            set3.gameObject.SetActive(true);
            set4.gameObject.SetActive(true);
            set2.gameObject.SetActive(false);
            forest.gameObject.SetActive(false);
            bigcity.gameObject.SetActive(false);
            blue.gameObject.SetActive(false);
            city.gameObject.SetActive(true);
            conf1.gameObject.SetActive(false);
            conf3.gameObject.SetActive(false);
            conf4.gameObject.SetActive(false);
            conf2.gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetFloat("is3") == 1) {
            set1.gameObject.SetActive(true);
            set2.gameObject.SetActive(true);
            set4.gameObject.SetActive(true);
            set3.gameObject.SetActive(false);
            forest.gameObject.SetActive(false);
            bigcity.gameObject.SetActive(false);
            city.gameObject.SetActive(false);
            blue.gameObject.SetActive(true);
            conf1.gameObject.SetActive(false);
            conf2.gameObject.SetActive(false);
            conf4.gameObject.SetActive(false);
            conf3.gameObject.SetActive(true);
        }

        if (PlayerPrefs.GetFloat("is4") == 1) {
            set1.gameObject.SetActive(true);
            set2.gameObject.SetActive(true);
            set3.gameObject.SetActive(true);
            set4.gameObject.SetActive(false);
            forest.gameObject.SetActive(false);
            blue.gameObject.SetActive(false);
            city.gameObject.SetActive(false);
            bigcity.gameObject.SetActive(true);
            conf1.gameObject.SetActive(false);
            conf2.gameObject.SetActive(false);
            conf3.gameObject.SetActive(false);
            conf4.gameObject.SetActive(true);
        }

    }
}
