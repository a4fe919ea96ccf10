/*
 * Holds one die's value and combination index and drives its button: sprite, visibility,
 * clickability, and a named Animator state that is stored for replay.
 */
using UnityEngine;
using UnityEngine.UI;

public class sct_dice : MonoBehaviour {

    public int dice_value;
    public int dice_in_combi;
    public Button btn_this;
    public bool dice_active;
    public bool dice_interact;
    public string dice_animation;

    public void DiceState(bool active, bool interact, string str_anim) {
        DiceActive(active);
        DiceInteractabled(interact);
        DiceAnimation(str_anim);
    }

    public void DiceInteractabled(bool state) {
        dice_interact = state;
        btn_this.interactable = state;
    }

    /// <summary>
    /// Hides the button graphic and the first Text found on this object or its children, without
    /// changing whether the button can be clicked.
    /// </summary>
    public void DiceActive(bool state) {
        dice_active = state;
        btn_this.targetGraphic.enabled = state;
        GetComponentInChildren<Text>().enabled = state;
    }

    public void DiceValue(int value, Sprite spr, int combi) {
        dice_value = value;
        dice_in_combi = combi;
        DiceSprite(spr);
    }
    /// <summary>
    /// Sets the Image on this object, which need not be the one on btn_this.
    /// </summary>
    public void DiceSprite(Sprite spr) {
        GetComponent<Image>().sprite = spr;
    }

    public void DiceAnimation(string anim) {
        dice_animation = anim;
        btn_this.GetComponent<Animator>().Play("");
        btn_this.GetComponent<Animator>().Play(anim);
    }
    /// <summary>
    /// Replays the state name last stored by DiceAnimation or DiceState.
    /// </summary>
    public void DiceAnimationResync() {
        btn_this.GetComponent<Animator>().Play("");
        btn_this.GetComponent<Animator>().Play(dice_animation);
    }

}
