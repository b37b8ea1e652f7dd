/* Stand-in for the terminal's language text library, langtran.dll, which is not here.
   GetTextString(index, language) gives a pointer to the NUL-terminated UTF-16 text of a text
   number, in English whatever the language; an unknown number gives a null pointer. */
#include <stddef.h>
#include <uchar.h>

static const struct { int index; const char16_t *text; } texts[] = {
    {359, u"Tare"}, {360, u"Preset Tare"}, {454, u"IP Address"}, {516, u"Zero"},
    {603, u"Scale"}, {728, u"Error"}, {772, u"Gross"}, {843, u"Clear"}, {869, u"Net"},
    {881, u"AM"}, {882, u"PM"}, {883, u"January"}, {884, u"February"}, {885, u"March"},
    {886, u"April"}, {887, u"May"}, {888, u"June"}, {889, u"July"}, {890, u"August"},
    {891, u"September"}, {892, u"October"}, {893, u"November"}, {894, u"December"},
    {901, u"Recall Information"}, {1600, u"Ident Code"}, {1602, u"Metrology Recall"},
    {1603, u"Weight Recall"}, {1692, u"Security Switch"}, {1693, u"Locked"},
    {1694, u"Unlocked"}, {1851, u"Approved"}, {1857, u"Last Calibration"},
    {1933, u"Not Approved"}, {2000, u"Print"}, {3323, u"Version Number"},
};

const char16_t *GetTextString(int index, int language)
{
    for (size_t i = 0; i < sizeof texts / sizeof texts[0]; i++)
        if (texts[i].index == index)
            return texts[i].text;
    return NULL;
}
