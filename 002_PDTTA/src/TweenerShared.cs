/*
 * Builds DOTween tweens from a TweenerAnimationData for a given GameObject. Move, local move and
 * scale always place the transform at from before tweening to to, whatever useFrom says. Fade
 * returns one tween per UI Graphic, or per material on renderers without one, with the x component
 * as alpha.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;

public static class TweenerShared
{
    public static Tweener MoveWorld(TweenerAnimationData animData, UnityEngine.GameObject objectToAnimate)
    {
        // The start is set unconditionally. After from and to are swapped for a reverse play, the
        // object therefore jumps to the old target first.
        objectToAnimate.GetComponent<UnityEngine.Transform>().position = animData.from;
        return objectToAnimate.GetComponent<UnityEngine.Transform>().DOMove(animData.to, animData.duration);
    }
    
    public static Tweener MoveLocal(TweenerAnimationData animData, UnityEngine.GameObject objectToAnimate)
    {
        objectToAnimate.GetComponent<UnityEngine.Transform>().localPosition = animData.from;
        return objectToAnimate.GetComponent<UnityEngine.Transform>().DOLocalMove(animData.to, animData.duration);
    }
    
    public static Tweener Scale(TweenerAnimationData animData, UnityEngine.GameObject objectToAnimate)
    {
        objectToAnimate.GetComponent<UnityEngine.Transform>().localScale = animData.from;
        return objectToAnimate.transform.DOScale(animData.to, animData.duration);
    }

    /// <summary>
    /// The count of returned tweens depends on the hierarchy. Two child renderers, one with a
    /// Graphic and one with three materials, give four tweens.
    /// </summary>
    public static List<Tweener> Fade(TweenerAnimationData animData, UnityEngine.GameObject objectToAnimate)
    {
        List<Tweener> fadeTweeners = new List<Tweener>();
        UnityEngine.Renderer[] rs = objectToAnimate.GetComponentsInChildren<UnityEngine.Renderer>();
        
        // Returns an empty list when no renderer is found.
        if (rs.Length == 0) return fadeTweeners;
        
        // When useFrom is set, this pass presets alpha to from.x on every Graphic or material
        // before any fade tween is created.
        if (animData.useFrom)
        {
            foreach (var r in rs)
            {
                Graphic graphics = r.gameObject.GetComponent<Graphic>();
			
                if (graphics != null)
                {
                    var col = graphics.color;
                    col.a = animData.from.x;
                    graphics.color = col;
                }
                else
                {
                    var mat = r.materials;
                    foreach (var m in mat)
                    {
                        var col = m.color;
                        col.a = animData.from.x;
                        m.color = col;
                    }
                }
                
            }
        }
        
        foreach (var r in rs)
        {
            Graphic graphics = r.gameObject.GetComponent<Graphic>();
			
            if (graphics != null)
            {
                var col = graphics.color;
                col.a = animData.from.x;
                graphics.color = col;
                fadeTweeners.Add(
                    graphics.DOFade(animData.to.x, animData.duration));
            }
            else
            {
                var mat = r.materials;
                foreach (var m in mat)
                    fadeTweeners.Add(
                        m.DOFade(animData.to.x, animData.duration));  
            }
        }

        return fadeTweeners;
    }
}
