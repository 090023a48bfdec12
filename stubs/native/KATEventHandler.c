/* Stand-in for KATEventHandler.dll, the VR application events: no VR application runs, so no event comes and the given one stays. */

typedef struct ApplicationEvent ApplicationEvent;

void PeekEvent(ApplicationEvent *application_event) { }
void InitLogEvent(void) { }
void ReleaseLogEvent(void) { }
