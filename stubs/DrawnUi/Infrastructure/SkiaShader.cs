// Stand-in for the drawn-UI framework's runtime shader base (used by DrawnFilters' AdjustedShader): compiles SkSL code with
// SkiaSharp and fills the canvas uniforms (iResolution, iImageResolution) and the picture child (iImage1).
using SkiaSharp;

namespace DrawnUi.Infrastructure;

public class SkiaShader : IDisposable
{
    string _code;
    SKRuntimeEffect _effect;

    /// <summary>The SkSL source; a new one is compiled on next use.</summary>
    public string ShaderCode
    {
        get => _code;
        set
        {
            _code = value;
            _effect?.Dispose();
            _effect = null;
        }
    }

    protected SKRuntimeEffect Effect
        => _effect ??= SKRuntimeEffect.CreateShader(_code ?? throw new InvalidOperationException("No shader code"), out var errors)
                       ?? throw new InvalidOperationException($"Shader does not compile: {errors}");

    public virtual SKRuntimeEffectUniforms CreateUniforms(float viewportWidth, float viewportHeight, float imageWidth, float imageHeight)
    {
        var uniforms = new SKRuntimeEffectUniforms(Effect);
        if (uniforms.Contains("iResolution"))
            uniforms["iResolution"] = new[] { viewportWidth, viewportHeight };
        if (uniforms.Contains("iImageResolution"))
            uniforms["iImageResolution"] = new[] { imageWidth, imageHeight };
        return uniforms;
    }

    public virtual SKRuntimeEffectChildren CreateChildren(SKShader primaryTexture = null)
    {
        var children = new SKRuntimeEffectChildren(Effect);
        if (primaryTexture != null && children.Contains("iImage1"))
            children["iImage1"] = primaryTexture;
        return children;
    }

    /// <summary>The shader for one frame: a picture of the image size drawn over the viewport.</summary>
    public SKShader CreateShader(float viewportWidth, float viewportHeight, SKImage image)
    {
        using var texture = image.ToShader();
        return Effect.ToShader(CreateUniforms(viewportWidth, viewportHeight, image.Width, image.Height), CreateChildren(texture));
    }

    public void Dispose()
    {
        _effect?.Dispose();
        _effect = null;
    }
}
