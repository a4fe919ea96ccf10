/*
 * Tests a die made by Program.BuildDie and checks what DiceState and DiceValue leave on its
 * button, image, text and animator.
 */
using UnityEngine;
using UnityEngine.UI;

[TestClass]
public class DiceTests {
    /// <summary>
    /// MSTest creates a new instance for each test method, so each test gets its own die.
    /// </summary>
    readonly sct_dice dice = Program.BuildDie();

    [TestMethod]
    public void StateHidesLocksAndPlaysResyncedAnimation() {
        dice.DiceState(false, false, "roll");
        Assert.IsFalse(dice.btn_this.targetGraphic.enabled);
        Assert.IsFalse(dice.GetComponentInChildren<Text>().enabled);
        Assert.IsFalse(dice.btn_this.interactable);
        var animator = dice.GetComponent<Animator>();
        Assert.AreEqual("roll", animator.state);
        // Switching away first shows that DiceAnimationResync brings back the name given to
        // DiceState.
        animator.Play("idle");
        dice.DiceAnimationResync();
        Assert.AreEqual("roll", animator.state);
    }

    [TestMethod]
    public void ValueSetsCombiAndFace() {
        var face = new Sprite();
        dice.DiceValue(5, face, 3);
        Assert.AreEqual(5, dice.dice_value);
        Assert.AreEqual(3, dice.dice_in_combi);
        // This Image is also the button's target graphic, so the face is what the button shows.
        Assert.AreSame(face, dice.GetComponent<Image>().sprite);
    }
}
