/*
 * Fades the camera view to a colour by drawing a quad over the whole viewport after rendering,
 * with its alpha taken from fadeValue. A single paused, reusable tween drives fadeValue from 0 to
 * 1: playing it forward fades out, and playing it backwards fades in. A call with a new duration
 * swaps in a fresh tween that picks up at the current fade level.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections;

public class HMDTweenFade : MonoBehaviour
{
    public static float FadeDuration = 0.7f;

    public float fadeValue;
    public Color fadeColor = new Color(0.01f, 0.01f, 0.01f, 1.0f);
    public Shader fadeShader;
    public Material fadeMaterial;

    private float fadeEpsilon = 0.01f;
    private Tweener fadeTween;
    /// <summary>
    /// Below this alpha the overlay is not drawn at all.
    /// </summary>
    private bool shouldTint { get { return fadeValue > fadeEpsilon; } }

    private void Awake()
    {
        // If no shader is assigned, a built-in legacy transparent shader is looked up by name.
        fadeMaterial = fadeShader != null ? new Material(fadeShader) : new Material(Shader.Find("Legacy Shaders/Transparent/VertexLit"));
        fadeMaterial.SetColor("_Emission", fadeColor);

        fadeTween = CreateTween(FadeDuration);
        fadeTween.Pause();
    }

    private Tweener CreateTween(float duration)
    {
        // Always from 0, so a tween remade while faded still has a way back.
        return DOTween.To(() => 0.0f, (float val) => fadeValue = val, 1.0f, duration).SetAutoKill(false);
    }

    /// <summary>
    /// Replaces the tween by one of the given duration, if it has another, which goes on from the
    /// current fade value.
    /// </summary>
    private void UseTweenOfDuration(float duration)
    {
        if (!fadeTween.Duration(true).NearlyEqual(duration))
        {
            fadeTween.Kill();
            fadeTween = CreateTween(duration);
            // The position where DOTween's default ease, OutQuad, reaches the current fade value.
            fadeTween.Goto(fadeTween.Duration(true) * (1 - Mathf.Sqrt(1 - fadeValue)));
        }
    }

    private void OnDestroy()
    {
        fadeTween.Kill();
        if (fadeMaterial != null) Destroy(fadeMaterial);
    }

    public void SetFaded(bool shouldBeFaded)
    {
        // Jumps straight to the faded end or the clear end without playing, and then stays paused
        // there.
        fadeTween.Goto(shouldBeFaded ? fadeTween.Duration(true) : 0.0f, false);
        fadeTween.Pause();
    }

    public IEnumerator WaitOnFadeOut()
    {
        yield return fadeTween.WaitForCompletion();
    }

    public IEnumerator WaitOnFadeIn()
    {
        // Returns at once when the tween already sits at its start.
        if (fadeTween.fullPosition > 0.0f)
        {
            yield return fadeTween.WaitForRewind();
        }
    }

    public void FadeOut()
    {
        // This overload always fades to black and keeps the current tween duration.
        fadeColor = Color.black;
        fadeMaterial.SetColor("_Emission", fadeColor);
        fadeTween.PlayForward();
    }

    public void FadeOutColor(Color inColor)
    {
        fadeColor = inColor;
        fadeMaterial.SetColor("_Emission", inColor);
        fadeTween.PlayForward();
    }

    public void FadeOut(float duration)
    {
        UseTweenOfDuration(duration);
        fadeTween.PlayForward();
    }

    public void FadeOut(float duration, Color inColor)
    {
        fadeColor = inColor;
        fadeMaterial.SetColor("_Emission", inColor);
        FadeOut(duration);
    }

    public void FadeIn()
    {
        fadeTween.PlayBackwards();
    }

    public void FadeIn(float duration)
    {
        UseTweenOfDuration(duration);
        fadeTween.PlayBackwards();
    }

    void OnPostRender()
    {
        if (!shouldTint)
            return;

        // The colour's alpha follows the tween, so the overlay becomes more opaque as fadeValue
        // approaches 1.
        fadeColor.a = fadeValue;

        fadeMaterial.color = fadeColor;
        fadeMaterial.SetColor("_EmissionColor", fadeColor);
        fadeMaterial.SetPass(0);

        GL.PushMatrix();
        // This sets up orthographic 0 to 1 coordinates, so the quad from (0,0) to (1,1) covers the
        // whole viewport.
        GL.LoadOrtho();
        GL.Color(fadeMaterial.color);
        GL.Begin(GL.QUADS);
        GL.Vertex3(0, 0, -12);
        GL.Vertex3(0, 1, -12);
        GL.Vertex3(1, 1, -12);
        GL.Vertex3(1, 0, -12);
        GL.End();
        GL.PopMatrix();
    }

}
