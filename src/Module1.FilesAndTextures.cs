/*
 * Provides path-string helpers and small accessors over native image, texture, viewport and TGA
 * loader records, each reached by fixed byte offsets into the passed pointer. The path helpers
 * work on null-terminated sbyte strings in buffers the caller owns, and find_filename uses
 * find_extension to drop an extension. A texture embeds an image loader at offset 4:
 * LoadTextureFromFile fills it, ConvertImageToRgba can widen its pixels, and UploadTexture hands
 * its data to OpenGL. ResetTexture stores -1 as the GL name at 308 so that UploadTexture knows
 * there is nothing to delete. The cleanup methods zero the handles and pointers they release.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static unsafe sbyte* find_extension(sbyte* a_input, [MarshalAs(UnmanagedType.U1)] bool include_dot)
    {
        int length = (int)strlen(a_input);
        sbyte* cursor = a_input + length - 1;
        // Stepping back once more skips the last character, so a trailing dot as in "a." is never
        // matched; for "a.tga" the scan starts at 'g' (index 3) and stops at the dot at index 1.
        cursor = cursor - 1;
        while (cursor > a_input && *cursor != '.')
        {
            // A backslash met before any dot means the dot, if any, is in a directory name, so
            // there is no extension.
            if (*cursor == '\\')
            {
                return null;
            }

            cursor = cursor - 1;
        }

        // Reaching the start means no dot was found or the dot is the first character, as in
        // ".cfg"; an empty string also ends here because the cursor starts before the buffer.
        if (cursor <= a_input)
        {
            return null;
        }

        // The result points into a_input, giving ".tga" or "tga" for "a.tga", so writing through
        // it changes the caller's string.
        if (include_dot)
        {
            return cursor;
        }

        return cursor + 1;
    }

    internal static unsafe void ConvertImageToRgba(cImageLoader* r)
    {
        // Nothing is converted until the loaded flag at 280 (the byte GetImageLoadedFlag reads) is
        // set, and a buffer already in format 6408 is left alone.
        if (*((byte*)r + 280) == 0)
        {
            return;
        }

        if (*(int*)((byte*)r + 268) == 6408)
        {
            return;
        }

        // Any other format is read as three bytes per pixel into a buffer of four bytes each, with
        // alpha fixed at 255; a 2 by 2 image reads 12 bytes and writes 16.
        byte* converted = (byte*)ccc((uint)(*(int*)((byte*)r + 260) * *(int*)((byte*)r + 264) * 4));
        int pixelCount = *(int*)((byte*)r + 260) * *(int*)((byte*)r + 264);
        byte* source = *(byte**)((byte*)r + 276);
        byte* target = converted;
        for (int i = 0; i < pixelCount; i++)
        {
            target[0] = source[0];
            target[1] = source[1];
            target[2] = source[2];
            target[3] = 255;
            target = target + 4;
            source = source + 3;
        }

        // The old buffer is passed to cbt, then the pointer and format fields are replaced, so
        // GetImageFormat reports 6408 afterwards.
        cbt(*(byte**)((byte*)r + 276));
        *(byte**)((byte*)r + 276) = converted;
        *(int*)((byte*)r + 268) = 6408;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool find_directory(sbyte* a_dest, sbyte* a_source)
    {
        // The copy is made first and truncated at the last '/' or '\\', so a_dest needs room for
        // all of a_source; "data/img/a.tga" becomes "data/img" and returns true.
        strcpy(a_dest, a_source);
        int length = (int)strlen(a_dest);
        int lastSeparator = 0;
        for (int i = 0; i < length; i++)
        {
            if (a_dest[i] == '/' || a_dest[i] == '\\')
            {
                lastSeparator = i;
            }
        }

        // With no separator, or one only at index 0, lastSeparator stays 0, so a_dest becomes
        // empty and false is returned.
        a_dest[lastSeparator] = 0;
        return lastSeparator != 0;
    }

    internal static unsafe void find_filename(sbyte* a_dest, sbyte* a_input, [MarshalAs(UnmanagedType.U1)] bool a_includeExtension)
    {
        int length = (int)strlen(a_input);
        // Starting at -1 makes the copy begin at index 0 when there is no separator, so "a.tga"
        // stays whole while "data\\a.tga" gives "a.tga".
        int lastSeparator = -1;
        for (int i = 0; i < length; i++)
        {
            if (a_input[i] == '/' || a_input[i] == '\\')
            {
                lastSeparator = i;
            }
        }

        strcpy(a_dest, a_input + lastSeparator + 1);
        if (!a_includeExtension)
        {
            sbyte* extension = find_extension(a_dest, false);
            if (extension != null)
            {
                *extension = 0;
            }
        }
    }

    internal static unsafe void string_tolower(sbyte* a_dest, sbyte* a_source)
    {
        // a_dest must hold length + 1 bytes; it may be the same buffer as a_source because each
        // byte is read before it is written.
        int length = (int)strlen(a_source);
        for (int i = 0; i < length; i++)
        {
            a_dest[i] = (sbyte)tolower(a_source[i]);
        }

        a_dest[length] = 0;
    }

    internal static unsafe void chop_newlines(sbyte* a_str)
    {
        // Trailing LF (10) and CR (13) bytes are removed one at a time, so "abc\r\n" becomes
        // "abc", and a string made only of line breaks ends up empty.
        while (strlen(a_str) != 0 && (a_str[(int)(strlen(a_str) - 1U)] == 10 || a_str[(int)(strlen(a_str) - 1U)] == 13))
        {
            a_str[(int)(strlen(a_str) - 1U)] = 0;
        }
    }

    /// <summary>
    /// Reads the format field that ConvertImageToRgba checks and overwrites.
    /// </summary>
    internal static unsafe uint GetImageFormat(cImageLoader* r)
    {
        return (uint)(*(int*)((byte*)r + 268));
    }

    internal static unsafe uint GetImageLoadedFlag(cImageLoader* r)
    {
        return *((byte*)r + 280);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LoadGenericTextureFromFile(cGenericTexture* r, sbyte* a_fileName)
    {
        return false;
    }

    internal static unsafe void GenericTextureRender(cGenericTexture* r)
    {
    }

    internal static unsafe void GenericTextureUpdate(cGenericTexture* r)
    {
    }

    internal static unsafe void MarkTextureForUpdate(cTexture2D* r)
    {
        *(sbyte*)((byte*)r + 304) = 1;
    }

    /// <summary>
    /// ResetTexture also writes defaults into the wrap fields at 312 and 316 and the filter fields
    /// at 320 and 324, which the setters below overwrite, and clears the byte at 328 so that
    /// UploadTexture takes the single-level glTexImage2D path.
    /// </summary>
    internal static unsafe void ResetTexture(cTexture2D* r)
    {
        *(int*)((byte*)r + 308) = -1;
        *(sbyte*)((byte*)r + 304) = 1;
        *(int*)((byte*)r + 312) = 10497;
        *(int*)((byte*)r + 316) = 10497;
        *(int*)((byte*)r + 320) = 9728;
        *(int*)((byte*)r + 324) = 9728;
        *(int*)((byte*)r + 332) = 8448;
        atj((cColorf*)((byte*)r + 288), 1f, 1f, 1f, 0f);
        *(sbyte*)((byte*)r + 329) = 0;
        *(sbyte*)((byte*)r + 328) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LoadTextureFromFile(cTexture2D* r, sbyte* a_fileName)
    {
        // The reading is done into the image loader embedded at offset 4, which is the same loader
        // UploadTexture reads from.
        return buo((cImageLoader*)((byte*)r + 4), a_fileName);
    }

    internal static unsafe void UploadTexture(cTexture2D* r)
    {
        // An earlier GL texture name is deleted and the field reset before a new name is
        // generated, so repeated uploads do not keep old names alive.
        if (*(int*)((byte*)r + 308) != -1)
        {
            glDeleteTextures(1, (uint*)((byte*)r + 308));
            *(int*)((byte*)r + 308) = -1;
        }

        // An unpack alignment of 1 lets rows of three-byte pixels be read without padding in the
        // mipmap path; the other path sets it back to 4.
        glPixelStorei(3317u, 1);
        glGenTextures(1, (uint*)((byte*)r + 308));
        glBindTexture(3553u, (uint)(*(int*)((byte*)r + 308)));
        cImageLoader* image = (cImageLoader*)((byte*)r + 4);
        if (*((byte*)r + 328) != 0)
        {
            int components;
            // Format 6407 gets 3 components and any other format gets 4, so an image converted by
            // ConvertImageToRgba uploads with 4.
            if (GetImageFormat(image) == 6407u)
            {
                components = 3;
            }
            else
            {
                components = 4;
            }

            gluBuild2DMipmaps(3553u, components, (int)GetImageWidth(image), (int)GetImageHeight(image), GetImageFormat(image), 5121u, (void*)GetImageData(image));
        }
        else
        {
            // The unpack state is reset to alignment 4 with no row length or skips, then level 0
            // is uploaded with internal format 6408 whatever the source format is.
            glPixelStorei(3317u, 4);
            glPixelStorei(3314u, 0);
            glPixelStorei(3315u, 0);
            glPixelStorei(3316u, 0);
            glTexImage2D(3553u, 0, 6408, (int)GetImageWidth(image), (int)GetImageHeight(image), 0, GetImageFormat(image), 5121u, (void*)GetImageData(image));
        }
    }

    /// <summary>
    /// The values pointed to are stored, not the pointers, so neither argument may be null.
    /// </summary>
    internal static unsafe void SetTextureWrapMode(cTexture2D* r, int* a_wrapSmode, int* a_wrapTmode)
    {
        *(int*)((byte*)r + 312) = *a_wrapSmode;
        *(int*)((byte*)r + 316) = *a_wrapTmode;
    }

    internal static unsafe void SetTextureMagnificationFunction(cTexture2D* r, int a_magnificationFunction)
    {
        *(int*)((byte*)r + 320) = a_magnificationFunction;
    }

    internal static unsafe void SetTextureMinifyingFunction(cTexture2D* r, int a_minifyingFunction)
    {
        *(int*)((byte*)r + 324) = a_minifyingFunction;
    }

    /// <summary>
    /// The callback pointer is stored at offset 8 without any check, so the result is always true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetDeviceCallback(cGenericDevice* r, cCallback* a_callback)
    {
        *(cCallback**)((byte*)r + 8) = a_callback;
        return true;
    }

    internal static unsafe cCollisionEvent* InitCollisionEvent(cCollisionEvent* r)
    {
        // aqv is run on the five vectors at offsets 8, 32, 56, 80 and 112, and r is returned so
        // the call can be used inside an expression.
        aqv((cVector3d*)((byte*)r + 8));
        aqv((cVector3d*)((byte*)r + 32));
        aqv((cVector3d*)((byte*)r + 56));
        aqv((cVector3d*)((byte*)r + 80));
        aqv((cVector3d*)((byte*)r + 112));
        return r;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CleanupViewportContext(cViewport* r)
    {
        int status;
        bool success = true;
        // ReleaseDC gets the window handle at 200 and the device context at 208. Both releases are
        // attempted even if the first one fails, and a zero from either makes the result false.
        // The context, the device context and the byte at 212 are cleared whatever the result.
        status = ReleaseDC(*(int*)((byte*)r + 200), *(int*)((byte*)r + 208));
        if (status == 0)
        {
            success = false;
        }

        status = wglDeleteContext(*(int*)((byte*)r + 204));
        if (status == 0)
        {
            success = false;
        }

        *(int*)((byte*)r + 204) = 0;
        *(int*)((byte*)r + 208) = 0;
        *(sbyte*)((byte*)r + 212) = 0;
        return success;
    }

    internal static unsafe void SetViewportCamera(cViewport* r, cCamera* a_camera)
    {
        *(cCamera**)((byte*)r + 192) = a_camera;
    }

    internal static unsafe void CleanupTgaLoader(cFileLoaderTGA* r)
    {
        // The buffer is freed only when it is set, then every field is zeroed, so a second call
        // frees nothing.
        if (*(int*)((byte*)r + 4) != 0)
        {
            free(*(void**)((byte*)r + 4));
        }

        *(int*)((byte*)r + 4) = 0;
        *(sbyte*)((byte*)r + 28) = 0;
        *(int*)((byte*)r + 20) = 0;
        *(int*)((byte*)r + 16) = 0;
        *(int*)((byte*)r + 8) = 0;
        *(int*)((byte*)r + 12) = 0;
        *(int*)((byte*)r + 24) = 0;
    }

    /// <summary>
    /// These getters read the fields that CleanupTgaLoader zeroes, so after cleanup each one
    /// returns 0.
    /// </summary>
    internal static unsafe uint GetTgaHeight(cFileLoaderTGA* r)
    {
        return (uint)(*(int*)((byte*)r + 12));
    }

    internal static unsafe uint GetTgaImageSize(cFileLoaderTGA* r)
    {
        return (uint)(*(int*)((byte*)r + 20));
    }

    internal static unsafe uint GetTgaBitsPerPixel(cFileLoaderTGA* r)
    {
        return (uint)(*(int*)((byte*)r + 16));
    }

    internal static unsafe uint GetTgaWidth(cFileLoaderTGA* r)
    {
        return (uint)(*(int*)((byte*)r + 8));
    }

    internal static unsafe byte* GetTgaImageData(cFileLoaderTGA* r)
    {
        return *(byte**)((byte*)r + 4);
    }

    internal static unsafe LImageType GetTgaImageType(cFileLoaderTGA* r)
    {
        return (LImageType)(*(int*)((byte*)r + 24));
    }
}
