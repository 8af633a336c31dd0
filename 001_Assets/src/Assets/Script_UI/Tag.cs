// What the character at the read position of a colour text is: plain text, or a tag that
// starts a new text piece, a new line, a picture, or is read and skipped.
public enum Tag
{
    None,
    Create,
    CreateNewLine,
    Skip,
    Bmp
}
