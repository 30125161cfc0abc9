/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * The texts that the window controls (time chart, 3-D graph) are given by TextOut: kept under a
 * key so that ClearText can remove them; nothing is drawn.
 */
#include <stdlib.h>
#include "zentanor.h"

int ztextadd(ZTexts *t, const WCHAR *s)
{
	WCHAR **text;
	int *key;
	size_t len = zwlen(s) + 1;
	if (!t || !s) return -1;
	text = realloc(t->text, sizeof(WCHAR *) * (t->n + 1));
	if (text) t->text = text;
	key = realloc(t->key, sizeof(int) * (t->n + 1));
	if (key) t->key = key;
	if (!text || !key || !(t->text[t->n] = malloc(len * sizeof(WCHAR)))) return -1;
	zwcopy(t->text[t->n], len, s);
	t->key[t->n++] = t->next;
	return t->next++;
}

BOOL ztextdel(ZTexts *t, int key)
{
	int i, found = 0;
	if (!t) return 0;
	for (i = 0; i < t->n; ) {
		if (key < 0 || t->key[i] == key) {
			free(t->text[i]);
			t->text[i] = t->text[t->n - 1];
			t->key[i] = t->key[--t->n];
			found = 1;
		} else {
			i++;
		}
	}
	return key < 0 || found;
}
